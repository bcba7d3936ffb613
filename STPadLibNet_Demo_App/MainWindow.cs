/*
 * Drives a signature pad through one STPad library object from a single Windows Forms window. The
 * window lists pads, reads each pad's model and firmware, opens and closes it, and sets its
 * display, pen, LEDs, scrolling, sensor areas and timers. It draws text and image overlays onto
 * display targets and runs a capture through retry, stop and confirm to saving images. Library
 * events reach On* handlers, which pass them through Control.Invoke to Handle* methods; those
 * share the click handlers' state: deviceOpen, modelCode, the three area ids, the two stored
 * targets, signatureState, button captions and combo indices. A pad must be selected before it is
 * opened, and opened before the overlay, area and capture controls act. Pressing the pad area with
 * id 2 or 0 also sets CurrentSignature, runs CloseCapture and raises SavedFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App;
using STPadLibNet = signotec.STPadLibNet;
namespace STPadLibNet_Demo_App
{
	/// <summary>
	/// This is the main test form: it lists pads, opens one, draws overlays and runs captures. Much
	/// of the UI state lives in button captions and combo indices; see ToggleCapture and
	/// ConnectButton_Click.
	/// </summary>
	public class MainWindow : Form
	{
		private GroupBox saveGroupBox;
		private GroupBox signatureDataGroupBox;
		private Button saveDataButton;
		private ComboBox dataFormatComboBox;
		private GroupBox signatureImageGroupBox;
		private CheckBox advancedOptionsCheckBox;
		private Button showSignatureImageButton;
		private Button saveSignatureImageButton;
		private ComboBox signatureFormatComboBox;
		private GroupBox displayImageGroupBox;
		private CheckBox dontCropCheckBox;
		private CheckBox eraseOverlayCheckBox;
		private Button showDisplayImageButton;
		private ComboBox displayFormatComboBox;
		private Button saveDisplayImageButton;
		private GroupBox sensorGroupBox;
		private GroupBox hotspotGroupBox;
		private ComboBox hotspotModeComboBox;
		private ComboBox hotspotComboBox;
		private Button hotspotButton;
		private ComboBox hotspotTypeComboBox;
		private GroupBox signRectGroupBox;
		private Button clearSignRectButton;
		private Button setSignRectButton;
		private MaskedTextBox hotspotLeftTextBox;
		private MaskedTextBox hotspotTopTextBox;
		private MaskedTextBox hotspotHeightTextBox;
		private MaskedTextBox hotspotWidthTextBox;
		private ComboBox sampleRateComboBox;
		private Label hotspotLeftLabel;
		private Label hotspotHeightLabel;
		private Label hotspotTopLabel;
		private Label hotspotWidthLabel;
		private GroupBox ledGroupBox;
		private CheckBox ledDefaultCheckBox;
		private CheckBox ledYellowCheckBox;
		private CheckBox ledGreenCheckBox;
		private Button modeButton;
		private Button eraseButton;
		private SaveFileDialog saveFileDialog;
		private GroupBox overlayGroupBox;
		private MaskedTextBox scrollXTextBox;
		private Label scrollXLabel;
		private MaskedTextBox scrollYTextBox;
		private Label scrollYLabel;
		private Label targetSizeLabel;
		private ComboBox alignComboBox;
		private Button fontColorButton;
		private ComboBox textModeComboBox;
		private CheckBox italicCheckBox;
		private ComboBox fontComboBox;
		private CheckBox boldCheckBox;
		private CheckBox underlineCheckBox;
		private MaskedTextBox fontSizeTextBox;
		private Label fontColorLabel;
		private Label fontSizeLabel;
		private MaskedTextBox overlayHeightTextBox;
		private MaskedTextBox overlayWidthTextBox;
		private MaskedTextBox overlayTopTextBox;
		private MaskedTextBox overlayLeftTextBox;
		private Label overlayLeftLabel;
		private Label overlayTopLabel;
		private Label overlayWidthLabel;
		private Label overlayHeightLabel;
		private Label targetLabel;
		private ComboBox targetComboBox;
		private Label contentLabel;
		private TextBox overlayTextBox;
		private ComboBox contentComboBox;
		private ComboBox imageComboBox;
		private Button sendButton;
		private Button refreshButton;
		private Button startButton;
		private Button connectButton;
		private ListBox deviceListBox;
		private Label infoLabel;
		private Label sizeLabel;
		private Label firmwareLabel;
		private Label deviceLabel;
		private Label serialLabel;
		private Button confirmButton;
		private Button retryButton;
		private GroupBox deviceGroupBox;
		private Label configLabel;
		private Button configButton;
		private Label connectionLabel;
		private OpenFileDialog openFileDialog;
		private Button stopButton;
		private ColorDialog colorDialog;
		private GroupBox timerGroupBox;
		private Button timerButton;
		private ComboBox timerOptionComboBox;
		private MaskedTextBox timerStartTextBox;
		private MaskedTextBox timerPenUpTextBox;
		private Label timerPenUpLabel;
		private Label timerStartLabel;
		private GroupBox displayGroupBox;
		private ComboBox rotationComboBox;
		private Label rotationLabel;
		private ComboBox backlightComboBox;
		private Label backlightLabel;
		private ComboBox penComboBox;
		private Button penColorButton;
		private Label penLabel;
		private Label scrollPosLabel;
		private Label scrollSpeedLabel;
		private MaskedTextBox scrollSpeedTextBox;
		private Button signOptionsButton;
		private GroupBox signOptionsGroupBox;
		private Button captureWindowButton;
		private GroupBox previewGroupBox;
		private Button previewPenColorButton;
		private Button previewRectColorButton;
		private Button previewBackColorButton;
		private ComboBox previewMirrorComboBox;
		private Label previewRectLabel;
		private ComboBox previewPenWidthComboBox;
		private Label previewBackLabel;
		private Label previewPenLabel;
		private GroupBox touchGroupBox;
		private Button touchButton;
		private GroupBox serviceGroupBox;
		private Button serviceButton;
		private PictureBox ledPictureBox;
		private PictureBox devicePictureBox;
		/// <summary>
		/// Nothing in this form ever assigns it, because InitializeComponent creates no components
		/// that need the container, so Dispose goes straight on to base.Dispose for the controls.
		/// </summary>
		private IContainer components = null;
		/// <summary>
		/// This is created with the field initialisers, before the constructor attaches its
		/// handlers. It is disposed in MainWindow_FormClosed and in CloseCapture.
		/// </summary>
		public STPadLibNet.STPadLib STPad = new STPadLibNet.STPadLib();
		/// <summary>
		/// This is true after the area with id 2 was pressed and false after id 0. SavedFile
		/// subscribers read it.
		/// </summary>
		public bool Processing;
		/// <summary>
		/// This holds the image taken on the id-2 press, or null after id 0.
		/// </summary>
		public Bitmap CurrentSignature;
		/// <summary>
		/// Raised from OnSensorHotSpotPressed after the pad area with id 2 or 0 is pressed, with
		/// this form as sender. The accessors keep the handlers in savedFileHandler, and the
		/// raising code calls that field directly.
		/// </summary>
		public event MainWindow.SavedFileEventHandler SavedFile
		{
			// Synchronized on an instance accessor locks this MainWindow, so add and remove run
			// one at a time and also exclude any other lock(this).
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine returns a new delegate. Combining with a null field yields just
				// the new handler, so the first subscription needs no special case.
				this.savedFileHandler = (MainWindow.SavedFileEventHandler)Delegate.Combine(this.savedFileHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// Delegate.Remove returns a new delegate, or null once the last handler has been
				// removed, so the field goes back to its initial null state.
				this.savedFileHandler = (MainWindow.SavedFileEventHandler)Delegate.Remove(this.savedFileHandler, value);
			}
		}
		/// <summary>
		/// Combo item order is part of the logic. Many handlers cast SelectedIndex straight to a
		/// library enum (sample rate, backlight, hotspot mode, timer option, text alignment) or
		/// compare it with fixed indices (target 3, content 5, image 5 and 6, signature format 2).
		/// Reordering or inserting items changes what is sent to the pad.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainWindow));
			this.saveGroupBox = new GroupBox();
			this.signatureDataGroupBox = new GroupBox();
			this.saveDataButton = new Button();
			this.dataFormatComboBox = new ComboBox();
			this.signatureImageGroupBox = new GroupBox();
			this.advancedOptionsCheckBox = new CheckBox();
			this.showSignatureImageButton = new Button();
			this.saveSignatureImageButton = new Button();
			this.signatureFormatComboBox = new ComboBox();
			this.displayImageGroupBox = new GroupBox();
			this.dontCropCheckBox = new CheckBox();
			this.eraseOverlayCheckBox = new CheckBox();
			this.showDisplayImageButton = new Button();
			this.displayFormatComboBox = new ComboBox();
			this.saveDisplayImageButton = new Button();
			this.sensorGroupBox = new GroupBox();
			this.hotspotGroupBox = new GroupBox();
			this.hotspotModeComboBox = new ComboBox();
			this.hotspotComboBox = new ComboBox();
			this.hotspotButton = new Button();
			this.hotspotTypeComboBox = new ComboBox();
			this.signRectGroupBox = new GroupBox();
			this.clearSignRectButton = new Button();
			this.setSignRectButton = new Button();
			this.hotspotLeftTextBox = new MaskedTextBox();
			this.hotspotTopTextBox = new MaskedTextBox();
			this.hotspotHeightTextBox = new MaskedTextBox();
			this.hotspotWidthTextBox = new MaskedTextBox();
			this.sampleRateComboBox = new ComboBox();
			this.hotspotLeftLabel = new Label();
			this.hotspotHeightLabel = new Label();
			this.hotspotTopLabel = new Label();
			this.hotspotWidthLabel = new Label();
			this.ledGroupBox = new GroupBox();
			this.ledDefaultCheckBox = new CheckBox();
			this.ledYellowCheckBox = new CheckBox();
			this.ledGreenCheckBox = new CheckBox();
			this.modeButton = new Button();
			this.eraseButton = new Button();
			this.saveFileDialog = new SaveFileDialog();
			this.overlayGroupBox = new GroupBox();
			this.scrollXTextBox = new MaskedTextBox();
			this.scrollXLabel = new Label();
			this.scrollYTextBox = new MaskedTextBox();
			this.scrollYLabel = new Label();
			this.targetSizeLabel = new Label();
			this.alignComboBox = new ComboBox();
			this.fontColorButton = new Button();
			this.textModeComboBox = new ComboBox();
			this.italicCheckBox = new CheckBox();
			this.fontComboBox = new ComboBox();
			this.boldCheckBox = new CheckBox();
			this.underlineCheckBox = new CheckBox();
			this.fontSizeTextBox = new MaskedTextBox();
			this.fontColorLabel = new Label();
			this.fontSizeLabel = new Label();
			this.overlayHeightTextBox = new MaskedTextBox();
			this.overlayWidthTextBox = new MaskedTextBox();
			this.overlayTopTextBox = new MaskedTextBox();
			this.overlayLeftTextBox = new MaskedTextBox();
			this.overlayLeftLabel = new Label();
			this.overlayTopLabel = new Label();
			this.overlayWidthLabel = new Label();
			this.overlayHeightLabel = new Label();
			this.targetLabel = new Label();
			this.targetComboBox = new ComboBox();
			this.contentLabel = new Label();
			this.overlayTextBox = new TextBox();
			this.contentComboBox = new ComboBox();
			this.imageComboBox = new ComboBox();
			this.sendButton = new Button();
			this.refreshButton = new Button();
			this.startButton = new Button();
			this.connectButton = new Button();
			this.deviceListBox = new ListBox();
			this.infoLabel = new Label();
			this.sizeLabel = new Label();
			this.firmwareLabel = new Label();
			this.deviceLabel = new Label();
			this.serialLabel = new Label();
			this.confirmButton = new Button();
			this.retryButton = new Button();
			this.deviceGroupBox = new GroupBox();
			this.configLabel = new Label();
			this.configButton = new Button();
			this.connectionLabel = new Label();
			this.openFileDialog = new OpenFileDialog();
			this.stopButton = new Button();
			this.colorDialog = new ColorDialog();
			this.timerGroupBox = new GroupBox();
			this.timerButton = new Button();
			this.timerOptionComboBox = new ComboBox();
			this.timerStartTextBox = new MaskedTextBox();
			this.timerPenUpTextBox = new MaskedTextBox();
			this.timerPenUpLabel = new Label();
			this.timerStartLabel = new Label();
			this.displayGroupBox = new GroupBox();
			this.rotationComboBox = new ComboBox();
			this.rotationLabel = new Label();
			this.backlightComboBox = new ComboBox();
			this.backlightLabel = new Label();
			this.penComboBox = new ComboBox();
			this.penColorButton = new Button();
			this.penLabel = new Label();
			this.scrollPosLabel = new Label();
			this.scrollSpeedLabel = new Label();
			this.scrollSpeedTextBox = new MaskedTextBox();
			this.signOptionsButton = new Button();
			this.signOptionsGroupBox = new GroupBox();
			this.captureWindowButton = new Button();
			this.previewGroupBox = new GroupBox();
			this.previewPenColorButton = new Button();
			this.previewRectColorButton = new Button();
			this.previewBackColorButton = new Button();
			this.previewMirrorComboBox = new ComboBox();
			this.previewRectLabel = new Label();
			this.previewPenWidthComboBox = new ComboBox();
			this.previewBackLabel = new Label();
			this.previewPenLabel = new Label();
			this.touchGroupBox = new GroupBox();
			this.touchButton = new Button();
			this.serviceGroupBox = new GroupBox();
			this.serviceButton = new Button();
			this.ledPictureBox = new PictureBox();
			this.devicePictureBox = new PictureBox();
			this.saveGroupBox.SuspendLayout();
			this.signatureDataGroupBox.SuspendLayout();
			this.signatureImageGroupBox.SuspendLayout();
			this.displayImageGroupBox.SuspendLayout();
			this.sensorGroupBox.SuspendLayout();
			this.hotspotGroupBox.SuspendLayout();
			this.signRectGroupBox.SuspendLayout();
			this.ledGroupBox.SuspendLayout();
			this.overlayGroupBox.SuspendLayout();
			this.deviceGroupBox.SuspendLayout();
			this.timerGroupBox.SuspendLayout();
			this.displayGroupBox.SuspendLayout();
			this.signOptionsGroupBox.SuspendLayout();
			this.previewGroupBox.SuspendLayout();
			this.touchGroupBox.SuspendLayout();
			this.serviceGroupBox.SuspendLayout();
			((ISupportInitialize)this.ledPictureBox).BeginInit();
			((ISupportInitialize)this.devicePictureBox).BeginInit();
			base.SuspendLayout();
			this.saveGroupBox.Controls.Add(this.signatureDataGroupBox);
			this.saveGroupBox.Controls.Add(this.signatureImageGroupBox);
			this.saveGroupBox.Enabled = false;
			this.saveGroupBox.Location = new Point(533, 322);
			this.saveGroupBox.Name = "saveGroupBox";
			this.saveGroupBox.Size = new Size(142, 206);
			this.saveGroupBox.TabIndex = 38;
			this.saveGroupBox.TabStop = false;
			this.saveGroupBox.Text = "Save";
			this.signatureDataGroupBox.Controls.Add(this.saveDataButton);
			this.signatureDataGroupBox.Controls.Add(this.dataFormatComboBox);
			this.signatureDataGroupBox.Location = new Point(6, 124);
			this.signatureDataGroupBox.Name = "signatureDataGroupBox";
			this.signatureDataGroupBox.Size = new Size(130, 73);
			this.signatureDataGroupBox.TabIndex = 38;
			this.signatureDataGroupBox.TabStop = false;
			this.signatureDataGroupBox.Text = "Signature";
			this.saveDataButton.Location = new Point(27, 45);
			this.saveDataButton.Name = "saveDataButton";
			this.saveDataButton.Size = new Size(71, 22);
			this.saveDataButton.TabIndex = 35;
			this.saveDataButton.Text = "To File...";
			this.saveDataButton.UseVisualStyleBackColor = true;
			this.saveDataButton.Click += new EventHandler(this.SaveDataButton_Click);
			this.dataFormatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.dataFormatComboBox.FormattingEnabled = true;
			this.dataFormatComboBox.Items.AddRange(new object[]
			{
				".TIFF/.TIF",
				".PNG/.BMP/.JPG/.GIF",
				"BASE64-PNG"
			});
			this.dataFormatComboBox.Location = new Point(6, 19);
			this.dataFormatComboBox.Name = "dataFormatComboBox";
			this.dataFormatComboBox.Size = new Size(114, 21);
			this.dataFormatComboBox.TabIndex = 34;
			this.signatureImageGroupBox.Controls.Add(this.advancedOptionsCheckBox);
			this.signatureImageGroupBox.Controls.Add(this.showSignatureImageButton);
			this.signatureImageGroupBox.Controls.Add(this.saveSignatureImageButton);
			this.signatureImageGroupBox.Controls.Add(this.signatureFormatComboBox);
			this.signatureImageGroupBox.Location = new Point(6, 18);
			this.signatureImageGroupBox.Name = "signatureImageGroupBox";
			this.signatureImageGroupBox.Size = new Size(130, 100);
			this.signatureImageGroupBox.TabIndex = 37;
			this.signatureImageGroupBox.TabStop = false;
			this.signatureImageGroupBox.Text = "Image";
			this.advancedOptionsCheckBox.AutoSize = true;
			this.advancedOptionsCheckBox.Location = new Point(6, 51);
			this.advancedOptionsCheckBox.Name = "advancedOptionsCheckBox";
			this.advancedOptionsCheckBox.Size = new Size(114, 17);
			this.advancedOptionsCheckBox.TabIndex = 71;
			this.advancedOptionsCheckBox.Text = "Advanced Options";
			this.advancedOptionsCheckBox.UseVisualStyleBackColor = true;
			this.showSignatureImageButton.Location = new Point(68, 74);
			this.showSignatureImageButton.Name = "showSignatureImageButton";
			this.showSignatureImageButton.Size = new Size(59, 21);
			this.showSignatureImageButton.TabIndex = 38;
			this.showSignatureImageButton.Text = "Show...";
			this.showSignatureImageButton.UseVisualStyleBackColor = true;
			this.showSignatureImageButton.Click += new EventHandler(this.ShowSignatureImageButton_Click);
			this.saveSignatureImageButton.Location = new Point(6, 74);
			this.saveSignatureImageButton.Name = "saveSignatureImageButton";
			this.saveSignatureImageButton.Size = new Size(59, 21);
			this.saveSignatureImageButton.TabIndex = 37;
			this.saveSignatureImageButton.Text = "To File...";
			this.saveSignatureImageButton.UseVisualStyleBackColor = true;
			this.saveSignatureImageButton.Click += new EventHandler(this.SaveSignatureImageButton_Click);
			this.signatureFormatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.signatureFormatComboBox.FormattingEnabled = true;
			this.signatureFormatComboBox.Items.AddRange(new object[]
			{
				".TIFF/.TIF",
				".PNG",
				"BASE64-PNG",
				".BMP/.DIB",
				".JPG/.JPEG/.JPE/.JIF",
				".GIF/.IMG"
			});
			this.signatureFormatComboBox.Location = new Point(6, 19);
			this.signatureFormatComboBox.Name = "signatureFormatComboBox";
			this.signatureFormatComboBox.Size = new Size(114, 21);
			this.signatureFormatComboBox.TabIndex = 17;
			this.displayImageGroupBox.Controls.Add(this.dontCropCheckBox);
			this.displayImageGroupBox.Controls.Add(this.eraseOverlayCheckBox);
			this.displayImageGroupBox.Controls.Add(this.showDisplayImageButton);
			this.displayImageGroupBox.Controls.Add(this.displayFormatComboBox);
			this.displayImageGroupBox.Controls.Add(this.saveDisplayImageButton);
			this.displayImageGroupBox.Enabled = false;
			this.displayImageGroupBox.Location = new Point(533, 217);
			this.displayImageGroupBox.Name = "displayImageGroupBox";
			this.displayImageGroupBox.Size = new Size(142, 101);
			this.displayImageGroupBox.TabIndex = 30;
			this.displayImageGroupBox.TabStop = false;
			this.displayImageGroupBox.Text = "Bitmap";
			this.dontCropCheckBox.AutoSize = true;
			this.dontCropCheckBox.Location = new Point(6, 58);
			this.dontCropCheckBox.Name = "dontCropCheckBox";
			this.dontCropCheckBox.Size = new Size(133, 17);
			this.dontCropCheckBox.TabIndex = 77;
			this.dontCropCheckBox.Text = "Dont\'t crop bitmaps";
			this.dontCropCheckBox.UseVisualStyleBackColor = true;
			this.eraseOverlayCheckBox.AutoSize = true;
			this.eraseOverlayCheckBox.Location = new Point(6, 41);
			this.eraseOverlayCheckBox.Name = "eraseOverlayCheckBox";
			this.eraseOverlayCheckBox.Size = new Size(123, 17);
			this.eraseOverlayCheckBox.TabIndex = 76;
			this.eraseOverlayCheckBox.Text = "Erase overlay rects";
			this.eraseOverlayCheckBox.UseVisualStyleBackColor = true;
			this.showDisplayImageButton.Location = new Point(71, 75);
			this.showDisplayImageButton.Name = "showDisplayImageButton";
			this.showDisplayImageButton.Size = new Size(59, 22);
			this.showDisplayImageButton.TabIndex = 38;
			this.showDisplayImageButton.Text = "Show...";
			this.showDisplayImageButton.UseVisualStyleBackColor = true;
			this.showDisplayImageButton.Click += new EventHandler(this.ShowDisplayImageButton_Click);
			this.displayFormatComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.displayFormatComboBox.FormattingEnabled = true;
			this.displayFormatComboBox.Items.AddRange(new object[]
			{
				".TIFF/.TIF",
				".PNG",
				".BMP/.DIB",
				".JPG/.JPEG/.JPE/.JIF",
				".GIF/.IMG"
			});
			this.displayFormatComboBox.Location = new Point(6, 17);
			this.displayFormatComboBox.Name = "displayFormatComboBox";
			this.displayFormatComboBox.Size = new Size(123, 21);
			this.displayFormatComboBox.TabIndex = 17;
			this.saveDisplayImageButton.Location = new Point(6, 75);
			this.saveDisplayImageButton.Name = "saveDisplayImageButton";
			this.saveDisplayImageButton.Size = new Size(59, 22);
			this.saveDisplayImageButton.TabIndex = 37;
			this.saveDisplayImageButton.Text = "To File...";
			this.saveDisplayImageButton.UseVisualStyleBackColor = true;
			this.saveDisplayImageButton.Click += new EventHandler(this.SaveDisplayImageButton_Click);
			this.sensorGroupBox.Controls.Add(this.hotspotGroupBox);
			this.sensorGroupBox.Controls.Add(this.signRectGroupBox);
			this.sensorGroupBox.Controls.Add(this.hotspotLeftTextBox);
			this.sensorGroupBox.Controls.Add(this.hotspotTopTextBox);
			this.sensorGroupBox.Controls.Add(this.hotspotHeightTextBox);
			this.sensorGroupBox.Controls.Add(this.hotspotWidthTextBox);
			this.sensorGroupBox.Controls.Add(this.sampleRateComboBox);
			this.sensorGroupBox.Controls.Add(this.hotspotLeftLabel);
			this.sensorGroupBox.Controls.Add(this.hotspotHeightLabel);
			this.sensorGroupBox.Controls.Add(this.hotspotTopLabel);
			this.sensorGroupBox.Controls.Add(this.hotspotWidthLabel);
			this.sensorGroupBox.Enabled = false;
			this.sensorGroupBox.Location = new Point(697, 164);
			this.sensorGroupBox.Name = "sensorGroupBox";
			this.sensorGroupBox.Size = new Size(151, 268);
			this.sensorGroupBox.TabIndex = 33;
			this.sensorGroupBox.TabStop = false;
			this.sensorGroupBox.Text = "Hotspot";
			this.hotspotGroupBox.Controls.Add(this.hotspotModeComboBox);
			this.hotspotGroupBox.Controls.Add(this.hotspotComboBox);
			this.hotspotGroupBox.Controls.Add(this.hotspotButton);
			this.hotspotGroupBox.Controls.Add(this.hotspotTypeComboBox);
			this.hotspotGroupBox.Location = new Point(6, 178);
			this.hotspotGroupBox.Name = "hotspotGroupBox";
			this.hotspotGroupBox.Size = new Size(139, 75);
			this.hotspotGroupBox.TabIndex = 39;
			this.hotspotGroupBox.TabStop = false;
			this.hotspotGroupBox.Text = "Areas";
			this.hotspotModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.hotspotModeComboBox.FormattingEnabled = true;
			this.hotspotModeComboBox.Items.AddRange(new object[]
			{
				"Area 1",
				"Area 2",
				"Area 3"
			});
			this.hotspotModeComboBox.Location = new Point(64, 48);
			this.hotspotModeComboBox.Name = "hotspotModeComboBox";
			this.hotspotModeComboBox.Size = new Size(71, 21);
			this.hotspotModeComboBox.TabIndex = 41;
			this.hotspotModeComboBox.SelectedIndexChanged += new EventHandler(this.HotspotModeComboBox_SelectedIndexChanged);
			this.hotspotComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.hotspotComboBox.FormattingEnabled = true;
			this.hotspotComboBox.Location = new Point(6, 48);
			this.hotspotComboBox.Name = "hotspotComboBox";
			this.hotspotComboBox.Size = new Size(54, 21);
			this.hotspotComboBox.TabIndex = 40;
			this.hotspotComboBox.SelectedIndexChanged += new EventHandler(this.HotspotComboBox_SelectedIndexChanged);
			this.hotspotButton.Location = new Point(92, 19);
			this.hotspotButton.Name = "hotspotButton";
			this.hotspotButton.Size = new Size(43, 23);
			this.hotspotButton.TabIndex = 39;
			this.hotspotButton.Text = "Add";
			this.hotspotButton.UseVisualStyleBackColor = true;
			this.hotspotButton.Click += new EventHandler(this.HotspotButton_Click);
			this.hotspotTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.hotspotTypeComboBox.FormattingEnabled = true;
			this.hotspotTypeComboBox.Items.AddRange(new object[]
			{
				"Mirror",
				"Right",
				"Left",
				"Both"
			});
			this.hotspotTypeComboBox.Location = new Point(6, 21);
			this.hotspotTypeComboBox.Name = "hotspotTypeComboBox";
			this.hotspotTypeComboBox.Size = new Size(80, 21);
			this.hotspotTypeComboBox.TabIndex = 38;
			this.hotspotTypeComboBox.SelectionChangeCommitted += new EventHandler(this.HotspotTypeComboBox_SelectionChangeCommitted);
			this.signRectGroupBox.Controls.Add(this.clearSignRectButton);
			this.signRectGroupBox.Controls.Add(this.setSignRectButton);
			this.signRectGroupBox.Location = new Point(26, 88);
			this.signRectGroupBox.Name = "signRectGroupBox";
			this.signRectGroupBox.Size = new Size(92, 50);
			this.signRectGroupBox.TabIndex = 38;
			this.signRectGroupBox.TabStop = false;
			this.signRectGroupBox.Text = "Timeout";
			this.clearSignRectButton.Location = new Point(47, 19);
			this.clearSignRectButton.Name = "clearSignRectButton";
			this.clearSignRectButton.Size = new Size(40, 23);
			this.clearSignRectButton.TabIndex = 32;
			this.clearSignRectButton.Text = "Stop";
			this.clearSignRectButton.UseVisualStyleBackColor = true;
			this.setSignRectButton.Location = new Point(3, 19);
			this.setSignRectButton.Name = "setSignRectButton";
			this.setSignRectButton.Size = new Size(40, 23);
			this.setSignRectButton.TabIndex = 29;
			this.setSignRectButton.Text = "Start";
			this.setSignRectButton.UseVisualStyleBackColor = true;
			this.hotspotLeftTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.hotspotLeftTextBox.HidePromptOnLeave = true;
			this.hotspotLeftTextBox.Location = new Point(21, 16);
			this.hotspotLeftTextBox.Mask = "990";
			this.hotspotLeftTextBox.Name = "hotspotLeftTextBox";
			this.hotspotLeftTextBox.PromptChar = ' ';
			this.hotspotLeftTextBox.Size = new Size(27, 20);
			this.hotspotLeftTextBox.TabIndex = 17;
			this.hotspotLeftTextBox.Text = "0";
			this.hotspotLeftTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.hotspotTopTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.hotspotTopTextBox.HidePromptOnLeave = true;
			this.hotspotTopTextBox.Location = new Point(71, 16);
			this.hotspotTopTextBox.Mask = "990";
			this.hotspotTopTextBox.Name = "hotspotTopTextBox";
			this.hotspotTopTextBox.PromptChar = ' ';
			this.hotspotTopTextBox.Size = new Size(27, 20);
			this.hotspotTopTextBox.TabIndex = 22;
			this.hotspotTopTextBox.Text = "0";
			this.hotspotTopTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.hotspotHeightTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.hotspotHeightTextBox.HidePromptOnLeave = true;
			this.hotspotHeightTextBox.Location = new Point(112, 48);
			this.hotspotHeightTextBox.Mask = "9999";
			this.hotspotHeightTextBox.Name = "hotspotHeightTextBox";
			this.hotspotHeightTextBox.PromptChar = ' ';
			this.hotspotHeightTextBox.Size = new Size(30, 20);
			this.hotspotHeightTextBox.TabIndex = 26;
			this.hotspotHeightTextBox.Text = "0";
			this.hotspotHeightTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.hotspotWidthTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.hotspotWidthTextBox.HidePromptOnLeave = true;
			this.hotspotWidthTextBox.Location = new Point(43, 48);
			this.hotspotWidthTextBox.Mask = "990";
			this.hotspotWidthTextBox.Name = "hotspotWidthTextBox";
			this.hotspotWidthTextBox.PromptChar = ' ';
			this.hotspotWidthTextBox.Size = new Size(27, 20);
			this.hotspotWidthTextBox.TabIndex = 24;
			this.hotspotWidthTextBox.Text = "0";
			this.hotspotWidthTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.sampleRateComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.sampleRateComboBox.FormattingEnabled = true;
			this.sampleRateComboBox.Items.AddRange(new object[]
			{
				"Normal",
				"Smooth",
				"Raw",
				"Super Raw"
			});
			this.sampleRateComboBox.Location = new Point(26, 148);
			this.sampleRateComboBox.Name = "sampleRateComboBox";
			this.sampleRateComboBox.Size = new Size(92, 21);
			this.sampleRateComboBox.TabIndex = 0;
			this.sampleRateComboBox.SelectedIndexChanged += new EventHandler(this.SampleRateComboBox_SelectedIndexChanged);
			this.hotspotLeftLabel.AutoSize = true;
			this.hotspotLeftLabel.Location = new Point(6, 19);
			this.hotspotLeftLabel.Name = "hotspotLeftLabel";
			this.hotspotLeftLabel.Size = new Size(17, 13);
			this.hotspotLeftLabel.TabIndex = 21;
			this.hotspotLeftLabel.Text = "X";
			this.hotspotHeightLabel.AutoSize = true;
			this.hotspotHeightLabel.Location = new Point(73, 51);
			this.hotspotHeightLabel.Name = "hotspotHeightLabel";
			this.hotspotHeightLabel.Size = new Size(41, 13);
			this.hotspotHeightLabel.TabIndex = 27;
			this.hotspotHeightLabel.Text = "Width";
			this.hotspotTopLabel.AutoSize = true;
			this.hotspotTopLabel.Location = new Point(57, 19);
			this.hotspotTopLabel.Name = "hotspotTopLabel";
			this.hotspotTopLabel.Size = new Size(17, 13);
			this.hotspotTopLabel.TabIndex = 23;
			this.hotspotTopLabel.Text = "Y";
			this.hotspotWidthLabel.AutoSize = true;
			this.hotspotWidthLabel.Location = new Point(6, 51);
			this.hotspotWidthLabel.Name = "hotspotWidthLabel";
			this.hotspotWidthLabel.Size = new Size(38, 13);
			this.hotspotWidthLabel.TabIndex = 25;
			this.hotspotWidthLabel.Text = "Left";
			this.ledGroupBox.Controls.Add(this.ledDefaultCheckBox);
			this.ledGroupBox.Controls.Add(this.ledYellowCheckBox);
			this.ledGroupBox.Controls.Add(this.ledGreenCheckBox);
			this.ledGroupBox.Location = new Point(863, 13);
			this.ledGroupBox.Name = "ledGroupBox";
			this.ledGroupBox.Size = new Size(249, 42);
			this.ledGroupBox.TabIndex = 32;
			this.ledGroupBox.TabStop = false;
			this.ledGroupBox.Text = "Pen";
			this.ledDefaultCheckBox.AutoSize = true;
			this.ledDefaultCheckBox.Checked = true;
			this.ledDefaultCheckBox.CheckState = CheckState.Checked;
			this.ledDefaultCheckBox.Location = new Point(8, 19);
			this.ledDefaultCheckBox.Name = "ledDefaultCheckBox";
			this.ledDefaultCheckBox.Size = new Size(82, 17);
			this.ledDefaultCheckBox.TabIndex = 9;
			this.ledDefaultCheckBox.Text = "Default";
			this.ledDefaultCheckBox.UseVisualStyleBackColor = true;
			this.ledDefaultCheckBox.Click += new EventHandler(this.LedDefaultCheckBox_Click);
			this.ledYellowCheckBox.AutoSize = true;
			this.ledYellowCheckBox.Checked = true;
			this.ledYellowCheckBox.CheckState = CheckState.Checked;
			this.ledYellowCheckBox.Enabled = false;
			this.ledYellowCheckBox.Location = new Point(126, 19);
			this.ledYellowCheckBox.Name = "ledYellowCheckBox";
			this.ledYellowCheckBox.Size = new Size(57, 17);
			this.ledYellowCheckBox.TabIndex = 7;
			this.ledYellowCheckBox.Text = "Ink";
			this.ledYellowCheckBox.UseVisualStyleBackColor = true;
			this.ledYellowCheckBox.Click += new EventHandler(this.LedYellowCheckBox_Click);
			this.ledYellowCheckBox.CheckedChanged += new EventHandler(this.LedYellowCheckBox_CheckedChanged);
			this.ledGreenCheckBox.AutoSize = true;
			this.ledGreenCheckBox.Enabled = false;
			this.ledGreenCheckBox.Location = new Point(183, 19);
			this.ledGreenCheckBox.Name = "ledGreenCheckBox";
			this.ledGreenCheckBox.Size = new Size(55, 17);
			this.ledGreenCheckBox.TabIndex = 8;
			this.ledGreenCheckBox.Text = "Erase";
			this.ledGreenCheckBox.UseVisualStyleBackColor = true;
			this.ledGreenCheckBox.Click += new EventHandler(this.LedGreenCheckBox_Click);
			this.ledGreenCheckBox.CheckedChanged += new EventHandler(this.LedGreenCheckBox_CheckedChanged);
			this.modeButton.Location = new Point(447, 21);
			this.modeButton.Name = "modeButton";
			this.modeButton.Size = new Size(200, 23);
			this.modeButton.TabIndex = 26;
			this.modeButton.Text = "Set Scaling Mode";
			this.modeButton.UseVisualStyleBackColor = true;
			this.modeButton.Click += new EventHandler(this.ModeButton_Click);
			this.eraseButton.Enabled = false;
			this.eraseButton.Location = new Point(411, 105);
			this.eraseButton.Name = "eraseButton";
			this.eraseButton.Size = new Size(115, 23);
			this.eraseButton.TabIndex = 35;
			this.eraseButton.Text = "Clean bitmap()";
			this.eraseButton.UseVisualStyleBackColor = true;
			this.eraseButton.Click += new EventHandler(this.EraseButton_Click);
			this.saveFileDialog.FileName = "sig.bmp";
			this.saveFileDialog.Filter = "TIFF binary (*.tif)|*.tif|TIFF images from MeldaDex Tablet v2.0 (*.tif)|*.tif|PNG images (*.png)|*.png|Bitmap images (*.bmp)|*.bmp|JPEG images (*.jpg)|*.jpg|Graphic Interchange Format (*.gif)|*.gif";
			this.saveFileDialog.FilterIndex = 5;
			this.saveFileDialog.Title = "Save Bitmap";
			this.overlayGroupBox.Controls.Add(this.scrollXTextBox);
			this.overlayGroupBox.Controls.Add(this.scrollXLabel);
			this.overlayGroupBox.Controls.Add(this.scrollYTextBox);
			this.overlayGroupBox.Controls.Add(this.scrollYLabel);
			this.overlayGroupBox.Controls.Add(this.targetSizeLabel);
			this.overlayGroupBox.Controls.Add(this.alignComboBox);
			this.overlayGroupBox.Controls.Add(this.fontColorButton);
			this.overlayGroupBox.Controls.Add(this.textModeComboBox);
			this.overlayGroupBox.Controls.Add(this.italicCheckBox);
			this.overlayGroupBox.Controls.Add(this.fontComboBox);
			this.overlayGroupBox.Controls.Add(this.boldCheckBox);
			this.overlayGroupBox.Controls.Add(this.underlineCheckBox);
			this.overlayGroupBox.Controls.Add(this.fontSizeTextBox);
			this.overlayGroupBox.Controls.Add(this.fontColorLabel);
			this.overlayGroupBox.Controls.Add(this.fontSizeLabel);
			this.overlayGroupBox.Controls.Add(this.overlayHeightTextBox);
			this.overlayGroupBox.Controls.Add(this.overlayWidthTextBox);
			this.overlayGroupBox.Controls.Add(this.overlayTopTextBox);
			this.overlayGroupBox.Controls.Add(this.overlayLeftTextBox);
			this.overlayGroupBox.Controls.Add(this.overlayLeftLabel);
			this.overlayGroupBox.Controls.Add(this.overlayTopLabel);
			this.overlayGroupBox.Controls.Add(this.overlayWidthLabel);
			this.overlayGroupBox.Controls.Add(this.overlayHeightLabel);
			this.overlayGroupBox.Controls.Add(this.targetLabel);
			this.overlayGroupBox.Controls.Add(this.targetComboBox);
			this.overlayGroupBox.Controls.Add(this.contentLabel);
			this.overlayGroupBox.Controls.Add(this.overlayTextBox);
			this.overlayGroupBox.Controls.Add(this.contentComboBox);
			this.overlayGroupBox.Controls.Add(this.imageComboBox);
			this.overlayGroupBox.Controls.Add(this.sendButton);
			this.overlayGroupBox.Enabled = false;
			this.overlayGroupBox.Location = new Point(863, 164);
			this.overlayGroupBox.Name = "overlayGroupBox";
			this.overlayGroupBox.Size = new Size(249, 328);
			this.overlayGroupBox.TabIndex = 10;
			this.overlayGroupBox.TabStop = false;
			this.overlayGroupBox.Text = "Overlays";
			this.scrollXTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.scrollXTextBox.Enabled = false;
			this.scrollXTextBox.HidePromptOnLeave = true;
			this.scrollXTextBox.Location = new Point(82, 304);
			this.scrollXTextBox.Mask = "990";
			this.scrollXTextBox.Name = "scrollXTextBox";
			this.scrollXTextBox.PromptChar = ' ';
			this.scrollXTextBox.Size = new Size(27, 20);
			this.scrollXTextBox.TabIndex = 118;
			this.scrollXTextBox.Text = "0";
			this.scrollXTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.scrollXTextBox.TextChanged += new EventHandler(this.ScrollXTextBox_TextChanged);
			this.scrollXLabel.AutoSize = true;
			this.scrollXLabel.Location = new Point(9, 307);
			this.scrollXLabel.Name = "scrollXLabel";
			this.scrollXLabel.Size = new Size(67, 13);
			this.scrollXLabel.TabIndex = 117;
			this.scrollXLabel.Text = "Scroll Pos X";
			this.scrollYTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.scrollYTextBox.HidePromptOnLeave = true;
			this.scrollYTextBox.Location = new Point(82, 281);
			this.scrollYTextBox.Mask = "990";
			this.scrollYTextBox.Name = "scrollYTextBox";
			this.scrollYTextBox.PromptChar = ' ';
			this.scrollYTextBox.Size = new Size(27, 20);
			this.scrollYTextBox.TabIndex = 115;
			this.scrollYTextBox.Text = "0";
			this.scrollYTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.scrollYTextBox.TextChanged += new EventHandler(this.ScrollYTextBox_TextChanged);
			this.scrollYLabel.AutoSize = true;
			this.scrollYLabel.Location = new Point(9, 284);
			this.scrollYLabel.Name = "scrollYLabel";
			this.scrollYLabel.Size = new Size(67, 13);
			this.scrollYLabel.TabIndex = 114;
			this.scrollYLabel.Text = "Scroll Pos Y";
			this.targetSizeLabel.AutoSize = true;
			this.targetSizeLabel.Location = new Point(6, 266);
			this.targetSizeLabel.Name = "targetSizeLabel";
			this.targetSizeLabel.Size = new Size(70, 13);
			this.targetSizeLabel.TabIndex = 113;
			this.targetSizeLabel.Text = "Target: 2.00";
			this.alignComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.alignComboBox.FormattingEnabled = true;
			this.alignComboBox.Items.AddRange(new object[]
			{
				"Left",
				"Center",
				"Right"
			});
			this.alignComboBox.Location = new Point(170, 126);
			this.alignComboBox.Name = "alignComboBox";
			this.alignComboBox.Size = new Size(73, 21);
			this.alignComboBox.TabIndex = 1;
			this.fontColorButton.BackColor = Color.Black;
			this.fontColorButton.Location = new Point(220, 99);
			this.fontColorButton.Name = "fontColorButton";
			this.fontColorButton.Size = new Size(23, 23);
			this.fontColorButton.TabIndex = 43;
			this.fontColorButton.UseVisualStyleBackColor = false;
			this.fontColorButton.Click += new EventHandler(this.FontColorButton_Click);
			this.textModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.textModeComboBox.FormattingEnabled = true;
			this.textModeComboBox.Items.AddRange(new object[]
			{
				"Relative to Default AutoWrap (width=Maximum)",
				"All Other (e.g. MyWrap, Fit into Step, Clip, Round)",
				"Vertical Autosize (width fixed)",
				"Both Autosize (width and height fixed)"
			});
			this.textModeComboBox.Location = new Point(6, 126);
			this.textModeComboBox.Name = "textModeComboBox";
			this.textModeComboBox.Size = new Size(158, 21);
			this.textModeComboBox.TabIndex = 0;
			this.textModeComboBox.SelectedIndexChanged += new EventHandler(this.TextModeComboBox_SelectedIndexChanged);
			this.italicCheckBox.AutoSize = true;
			this.italicCheckBox.Location = new Point(136, 103);
			this.italicCheckBox.Name = "italicCheckBox";
			this.italicCheckBox.Size = new Size(48, 17);
			this.italicCheckBox.TabIndex = 11;
			this.italicCheckBox.Text = "Italic";
			this.italicCheckBox.UseVisualStyleBackColor = true;
			this.italicCheckBox.CheckedChanged += new EventHandler(this.ItalicCheckBox_CheckedChanged);
			this.fontComboBox.FormattingEnabled = true;
			this.fontComboBox.Location = new Point(6, 73);
			this.fontComboBox.Name = "fontComboBox";
			this.fontComboBox.Size = new Size(182, 21);
			this.fontComboBox.TabIndex = 2;
			this.fontComboBox.Text = "Times New Roman";
			this.fontComboBox.SelectedIndexChanged += new EventHandler(this.FontComboBox_SelectedIndexChanged);
			this.boldCheckBox.AutoSize = true;
			this.boldCheckBox.Location = new Point(6, 103);
			this.boldCheckBox.Name = "boldCheckBox";
			this.boldCheckBox.Size = new Size(47, 17);
			this.boldCheckBox.TabIndex = 9;
			this.boldCheckBox.Text = "Bold";
			this.boldCheckBox.UseVisualStyleBackColor = true;
			this.boldCheckBox.CheckedChanged += new EventHandler(this.BoldCheckBox_CheckedChanged);
			this.underlineCheckBox.AutoSize = true;
			this.underlineCheckBox.Location = new Point(59, 103);
			this.underlineCheckBox.Name = "underlineCheckBox";
			this.underlineCheckBox.Size = new Size(71, 17);
			this.underlineCheckBox.TabIndex = 10;
			this.underlineCheckBox.Text = "Underline";
			this.underlineCheckBox.UseVisualStyleBackColor = true;
			this.underlineCheckBox.CheckedChanged += new EventHandler(this.UnderlineCheckBox_CheckedChanged);
			this.fontSizeTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.fontSizeTextBox.HidePromptOnLeave = true;
			this.fontSizeTextBox.Location = new Point(218, 73);
			this.fontSizeTextBox.Mask = "990";
			this.fontSizeTextBox.Name = "fontSizeTextBox";
			this.fontSizeTextBox.PromptChar = ' ';
			this.fontSizeTextBox.Size = new Size(25, 20);
			this.fontSizeTextBox.TabIndex = 13;
			this.fontSizeTextBox.Text = "40";
			this.fontSizeTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.fontSizeTextBox.Leave += new EventHandler(this.FontSizeTextBox_Leave);
			this.fontColorLabel.Location = new Point(188, 104);
			this.fontColorLabel.Name = "fontColorLabel";
			this.fontColorLabel.Size = new Size(38, 13);
			this.fontColorLabel.TabIndex = 40;
			this.fontColorLabel.Text = "Fill";
			this.fontSizeLabel.AutoSize = true;
			this.fontSizeLabel.Location = new Point(191, 76);
			this.fontSizeLabel.Name = "fontSizeLabel";
			this.fontSizeLabel.Size = new Size(30, 13);
			this.fontSizeLabel.TabIndex = 14;
			this.fontSizeLabel.Text = "Size";
			this.overlayHeightTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.overlayHeightTextBox.Enabled = false;
			this.overlayHeightTextBox.HidePromptOnLeave = true;
			this.overlayHeightTextBox.Location = new Point(213, 207);
			this.overlayHeightTextBox.Mask = "9999";
			this.overlayHeightTextBox.Name = "overlayHeightTextBox";
			this.overlayHeightTextBox.PromptChar = ' ';
			this.overlayHeightTextBox.Size = new Size(30, 20);
			this.overlayHeightTextBox.TabIndex = 39;
			this.overlayHeightTextBox.Text = "0";
			this.overlayHeightTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.overlayWidthTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.overlayWidthTextBox.Enabled = false;
			this.overlayWidthTextBox.HidePromptOnLeave = true;
			this.overlayWidthTextBox.Location = new Point(144, 207);
			this.overlayWidthTextBox.Mask = "9999";
			this.overlayWidthTextBox.Name = "overlayWidthTextBox";
			this.overlayWidthTextBox.PromptChar = ' ';
			this.overlayWidthTextBox.Size = new Size(27, 20);
			this.overlayWidthTextBox.TabIndex = 37;
			this.overlayWidthTextBox.Text = "0";
			this.overlayWidthTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.overlayTopTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.overlayTopTextBox.HidePromptOnLeave = true;
			this.overlayTopTextBox.Location = new Point(71, 207);
			this.overlayTopTextBox.Mask = "9999";
			this.overlayTopTextBox.Name = "overlayTopTextBox";
			this.overlayTopTextBox.PromptChar = ' ';
			this.overlayTopTextBox.Size = new Size(27, 20);
			this.overlayTopTextBox.TabIndex = 35;
			this.overlayTopTextBox.Text = "0";
			this.overlayTopTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.overlayLeftTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.overlayLeftTextBox.HidePromptOnLeave = true;
			this.overlayLeftTextBox.Location = new Point(21, 207);
			this.overlayLeftTextBox.Mask = "9999";
			this.overlayLeftTextBox.Name = "overlayLeftTextBox";
			this.overlayLeftTextBox.PromptChar = ' ';
			this.overlayLeftTextBox.Size = new Size(27, 20);
			this.overlayLeftTextBox.TabIndex = 33;
			this.overlayLeftTextBox.Text = "0";
			this.overlayLeftTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.overlayLeftLabel.AutoSize = true;
			this.overlayLeftLabel.Location = new Point(6, 210);
			this.overlayLeftLabel.Name = "overlayLeftLabel";
			this.overlayLeftLabel.Size = new Size(17, 13);
			this.overlayLeftLabel.TabIndex = 34;
			this.overlayLeftLabel.Text = "X";
			this.overlayTopLabel.AutoSize = true;
			this.overlayTopLabel.Location = new Point(57, 210);
			this.overlayTopLabel.Name = "overlayTopLabel";
			this.overlayTopLabel.Size = new Size(17, 13);
			this.overlayTopLabel.TabIndex = 36;
			this.overlayTopLabel.Text = "Y";
			this.overlayWidthLabel.AutoSize = true;
			this.overlayWidthLabel.Location = new Point(107, 210);
			this.overlayWidthLabel.Name = "overlayWidthLabel";
			this.overlayWidthLabel.Size = new Size(38, 13);
			this.overlayWidthLabel.TabIndex = 38;
			this.overlayWidthLabel.Text = "Left";
			this.overlayHeightLabel.AutoSize = true;
			this.overlayHeightLabel.Location = new Point(174, 210);
			this.overlayHeightLabel.Name = "overlayHeightLabel";
			this.overlayHeightLabel.Size = new Size(41, 13);
			this.overlayHeightLabel.TabIndex = 40;
			this.overlayHeightLabel.Text = "Width";
			this.targetLabel.AutoSize = true;
			this.targetLabel.Location = new Point(6, 238);
			this.targetLabel.Name = "targetLabel";
			this.targetLabel.Size = new Size(41, 13);
			this.targetLabel.TabIndex = 96;
			this.targetLabel.Text = "Show";
			this.targetComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.targetComboBox.FormattingEnabled = true;
			this.targetComboBox.Items.AddRange(new object[]
			{
				"Default",
				"First",
				"Second",
				"Hint",
				"Scrolled",
				"Scrolled Inverted"
			});
			this.targetComboBox.Location = new Point(48, 235);
			this.targetComboBox.Name = "targetComboBox";
			this.targetComboBox.Size = new Size(139, 21);
			this.targetComboBox.TabIndex = 95;
			this.targetComboBox.SelectionChangeCommitted += new EventHandler(this.TargetComboBox_SelectionChangeCommitted);
			this.contentLabel.AutoSize = true;
			this.contentLabel.Location = new Point(6, 22);
			this.contentLabel.Name = "contentLabel";
			this.contentLabel.Size = new Size(44, 13);
			this.contentLabel.TabIndex = 94;
			this.contentLabel.Text = "String";
			this.overlayTextBox.Location = new Point(3, 153);
			this.overlayTextBox.Multiline = true;
			this.overlayTextBox.Name = "overlayTextBox";
			this.overlayTextBox.Size = new Size(236, 48);
			this.overlayTextBox.TabIndex = 3;
			this.overlayTextBox.Text = "Please sign here";
			this.contentComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.contentComboBox.FormattingEnabled = true;
			this.contentComboBox.Items.AddRange(new object[]
			{
				"Empty",
				"Text (fixed pos)",
				"Text (in rect)",
				"Image (fixed pos)",
				"Scrolled",
				"Scrolled Inverted"
			});
			this.contentComboBox.Location = new Point(56, 19);
			this.contentComboBox.Name = "contentComboBox";
			this.contentComboBox.Size = new Size(187, 21);
			this.contentComboBox.TabIndex = 54;
			this.contentComboBox.SelectedIndexChanged += new EventHandler(this.ContentComboBox_SelectedIndexChanged);
			this.imageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.imageComboBox.Enabled = false;
			this.imageComboBox.FormattingEnabled = true;
			this.imageComboBox.Items.AddRange(new object[]
			{
				"Example1.png",
				"Example2.png",
				"Example3.png",
				"Example4.png",
				"Logo.png",
				"Show file...",
				"Show url..."
			});
			this.imageComboBox.Location = new Point(6, 46);
			this.imageComboBox.Name = "imageComboBox";
			this.imageComboBox.Size = new Size(237, 21);
			this.imageComboBox.TabIndex = 53;
			this.imageComboBox.SelectedIndexChanged += new EventHandler(this.ImageComboBox_SelectedIndexChanged);
			this.sendButton.Location = new Point(194, 233);
			this.sendButton.Name = "sendButton";
			this.sendButton.Size = new Size(49, 23);
			this.sendButton.TabIndex = 48;
			this.sendButton.Text = "Send";
			this.sendButton.UseVisualStyleBackColor = true;
			this.sendButton.Click += new EventHandler(this.SendButton_Click);
			this.refreshButton.Location = new Point(131, 98);
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.Size = new Size(121, 23);
			this.refreshButton.TabIndex = 1;
			this.refreshButton.Text = "Connect";
			this.refreshButton.UseVisualStyleBackColor = true;
			this.refreshButton.Click += new EventHandler(this.RefreshDeviceList);
			this.startButton.Enabled = false;
			this.startButton.Location = new Point(12, 155);
			this.startButton.Name = "startButton";
			this.startButton.Size = new Size(121, 23);
			this.startButton.TabIndex = 2;
			this.startButton.Text = "Start capturing";
			this.startButton.UseVisualStyleBackColor = true;
			this.startButton.Click += new EventHandler(this.StartButton_Click);
			this.connectButton.Enabled = false;
			this.connectButton.Location = new Point(262, 98);
			this.connectButton.Name = "connectButton";
			this.connectButton.Size = new Size(121, 23);
			this.connectButton.TabIndex = 6;
			this.connectButton.Text = "Disconnect";
			this.connectButton.UseVisualStyleBackColor = true;
			this.connectButton.Click += new EventHandler(this.ConnectButton_Click);
			this.deviceListBox.Enabled = false;
			this.deviceListBox.FormattingEnabled = true;
			this.deviceListBox.Items.AddRange(new object[]
			{
				"No device found!",
				"Refresh..."
			});
			this.deviceListBox.Location = new Point(133, 19);
			this.deviceListBox.Name = "deviceListBox";
			this.deviceListBox.Size = new Size(69, 69);
			this.deviceListBox.TabIndex = 2;
			this.deviceListBox.SelectedIndexChanged += new EventHandler(this.DeviceListBox_SelectedIndexChanged);
			this.infoLabel.BackColor = Color.Transparent;
			this.infoLabel.Location = new Point(109, 234);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new Size(320, 160);
			this.infoLabel.TabIndex = 39;
			this.infoLabel.TextAlign = ContentAlignment.BottomCenter;
			this.sizeLabel.Anchor = AnchorStyles.Left;
			this.sizeLabel.AutoSize = true;
			this.sizeLabel.Location = new Point(208, 76);
			this.sizeLabel.Name = "sizeLabel";
			this.sizeLabel.Size = new Size(50, 13);
			this.sizeLabel.TabIndex = 41;
			this.sizeLabel.Text = "Full Size";
			this.sizeLabel.TextAlign = ContentAlignment.BottomRight;
			this.firmwareLabel.AutoSize = true;
			this.firmwareLabel.Location = new Point(307, 19);
			this.firmwareLabel.Name = "firmwareLabel";
			this.firmwareLabel.Size = new Size(58, 13);
			this.firmwareLabel.TabIndex = 40;
			this.firmwareLabel.Text = "Test-Value";
			this.deviceLabel.AutoSize = true;
			this.deviceLabel.Location = new Point(208, 19);
			this.deviceLabel.Name = "deviceLabel";
			this.deviceLabel.Size = new Size(40, 13);
			this.deviceLabel.TabIndex = 3;
			this.deviceLabel.Text = "Device";
			this.serialLabel.AutoSize = true;
			this.serialLabel.Location = new Point(208, 57);
			this.serialLabel.Name = "serialLabel";
			this.serialLabel.Size = new Size(42, 13);
			this.serialLabel.TabIndex = 4;
			this.serialLabel.Text = "Firmware";
			this.confirmButton.Enabled = false;
			this.confirmButton.Location = new Point(405, 155);
			this.confirmButton.Name = "confirmButton";
			this.confirmButton.Size = new Size(121, 23);
			this.confirmButton.TabIndex = 44;
			this.confirmButton.Text = "Confirm";
			this.confirmButton.UseVisualStyleBackColor = true;
			this.confirmButton.Click += new EventHandler(this.ConfirmButton_Click);
			this.retryButton.Enabled = false;
			this.retryButton.Location = new Point(143, 155);
			this.retryButton.Name = "retryButton";
			this.retryButton.Size = new Size(121, 23);
			this.retryButton.TabIndex = 43;
			this.retryButton.Text = "Retry";
			this.retryButton.UseVisualStyleBackColor = true;
			this.retryButton.Click += new EventHandler(this.RetryButton_Click);
			this.deviceGroupBox.BackColor = SystemColors.Control;
			this.deviceGroupBox.Controls.Add(this.configLabel);
			this.deviceGroupBox.Controls.Add(this.configButton);
			this.deviceGroupBox.Controls.Add(this.firmwareLabel);
			this.deviceGroupBox.Controls.Add(this.deviceLabel);
			this.deviceGroupBox.Controls.Add(this.connectionLabel);
			this.deviceGroupBox.Controls.Add(this.refreshButton);
			this.deviceGroupBox.Controls.Add(this.deviceListBox);
			this.deviceGroupBox.Controls.Add(this.serialLabel);
			this.deviceGroupBox.Controls.Add(this.connectButton);
			this.deviceGroupBox.Controls.Add(this.sizeLabel);
			this.deviceGroupBox.Location = new Point(12, 7);
			this.deviceGroupBox.Name = "deviceGroupBox";
			this.deviceGroupBox.Size = new Size(393, 129);
			this.deviceGroupBox.TabIndex = 46;
			this.deviceGroupBox.TabStop = false;
			this.deviceGroupBox.Text = "Device Information";
			this.configLabel.Location = new Point(7, 19);
			this.configLabel.Name = "configLabel";
			this.configLabel.Size = new Size(114, 69);
			this.configLabel.TabIndex = 45;
			this.configLabel.Text = "label1";
			this.configButton.Location = new Point(7, 98);
			this.configButton.Name = "configButton";
			this.configButton.Size = new Size(114, 23);
			this.configButton.TabIndex = 44;
			this.configButton.Text = "Ext. Config...";
			this.configButton.UseVisualStyleBackColor = true;
			this.configButton.Click += new EventHandler(this.ConfigButton_Click);
			this.connectionLabel.Anchor = AnchorStyles.None;
			this.connectionLabel.AutoSize = true;
			this.connectionLabel.Location = new Point(208, 38);
			this.connectionLabel.Name = "connectionLabel";
			this.connectionLabel.Size = new Size(35, 13);
			this.connectionLabel.TabIndex = 42;
			this.connectionLabel.Text = "Type";
			this.connectionLabel.TextAlign = ContentAlignment.TopRight;
			this.openFileDialog.DefaultExt = "png";
			this.openFileDialog.Filter = ".PNG|*.png|.BMP|*.bmp|.JPG|*.jpg|.GIF|*.gif|All files|*.*";
			this.openFileDialog.Title = "Send";
			this.stopButton.Enabled = false;
			this.stopButton.Location = new Point(274, 155);
			this.stopButton.Name = "stopButton";
			this.stopButton.Size = new Size(121, 23);
			this.stopButton.TabIndex = 62;
			this.stopButton.Text = "Cancel";
			this.stopButton.Click += new EventHandler(this.StopButton_Click);
			this.colorDialog.FullOpen = true;
			this.timerGroupBox.Controls.Add(this.timerButton);
			this.timerGroupBox.Controls.Add(this.timerOptionComboBox);
			this.timerGroupBox.Controls.Add(this.timerStartTextBox);
			this.timerGroupBox.Controls.Add(this.timerPenUpTextBox);
			this.timerGroupBox.Controls.Add(this.timerPenUpLabel);
			this.timerGroupBox.Controls.Add(this.timerStartLabel);
			this.timerGroupBox.Location = new Point(697, 13);
			this.timerGroupBox.Name = "timerGroupBox";
			this.timerGroupBox.Size = new Size(151, 135);
			this.timerGroupBox.TabIndex = 65;
			this.timerGroupBox.TabStop = false;
			this.timerGroupBox.Text = "Simulate Penup";
			this.timerButton.Location = new Point(17, 101);
			this.timerButton.Name = "timerButton";
			this.timerButton.Size = new Size(124, 23);
			this.timerButton.TabIndex = 44;
			this.timerButton.Text = "Start Timer";
			this.timerButton.Click += new EventHandler(this.TimerButton_Click);
			this.timerOptionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.timerOptionComboBox.FormattingEnabled = true;
			this.timerOptionComboBox.Items.AddRange(new object[]
			{
				"Single Shot",
				"Continous",
				"Single Shot + 2 sec"
			});
			this.timerOptionComboBox.Location = new Point(16, 74);
			this.timerOptionComboBox.Name = "timerOptionComboBox";
			this.timerOptionComboBox.Size = new Size(126, 21);
			this.timerOptionComboBox.TabIndex = 43;
			this.timerStartTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.timerStartTextBox.HidePromptOnLeave = true;
			this.timerStartTextBox.Location = new Point(98, 19);
			this.timerStartTextBox.Mask = "99999";
			this.timerStartTextBox.Name = "timerStartTextBox";
			this.timerStartTextBox.PromptChar = ' ';
			this.timerStartTextBox.Size = new Size(35, 20);
			this.timerStartTextBox.TabIndex = 72;
			this.timerStartTextBox.Text = "10000";
			this.timerStartTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.timerPenUpTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.timerPenUpTextBox.Location = new Point(98, 48);
			this.timerPenUpTextBox.Mask = "99999";
			this.timerPenUpTextBox.Name = "timerPenUpTextBox";
			this.timerPenUpTextBox.PromptChar = ' ';
			this.timerPenUpTextBox.Size = new Size(35, 20);
			this.timerPenUpTextBox.TabIndex = 73;
			this.timerPenUpTextBox.Text = "500";
			this.timerPenUpTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.timerPenUpLabel.AutoSize = true;
			this.timerPenUpLabel.Location = new Point(15, 51);
			this.timerPenUpLabel.Name = "timerPenUpLabel";
			this.timerPenUpLabel.Size = new Size(65, 13);
			this.timerPenUpLabel.TabIndex = 77;
			this.timerPenUpLabel.Text = "Min. Pt. Dist.";
			this.timerStartLabel.AutoSize = true;
			this.timerStartLabel.Location = new Point(15, 23);
			this.timerStartLabel.Name = "timerStartLabel";
			this.timerStartLabel.Size = new Size(74, 13);
			this.timerStartLabel.TabIndex = 79;
			this.timerStartLabel.Text = "Min. Distance";
			this.displayGroupBox.Controls.Add(this.rotationComboBox);
			this.displayGroupBox.Controls.Add(this.rotationLabel);
			this.displayGroupBox.Controls.Add(this.backlightComboBox);
			this.displayGroupBox.Controls.Add(this.backlightLabel);
			this.displayGroupBox.Controls.Add(this.penComboBox);
			this.displayGroupBox.Controls.Add(this.penColorButton);
			this.displayGroupBox.Controls.Add(this.penLabel);
			this.displayGroupBox.Enabled = false;
			this.displayGroupBox.Location = new Point(863, 83);
			this.displayGroupBox.Name = "displayGroupBox";
			this.displayGroupBox.Size = new Size(249, 69);
			this.displayGroupBox.TabIndex = 66;
			this.displayGroupBox.TabStop = false;
			this.displayGroupBox.Text = "Display";
			this.rotationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.rotationComboBox.FormattingEnabled = true;
			this.rotationComboBox.Items.AddRange(new object[]
			{
				"No",
				"180 Degree"
			});
			this.rotationComboBox.Location = new Point(59, 43);
			this.rotationComboBox.Name = "rotationComboBox";
			this.rotationComboBox.Size = new Size(72, 21);
			this.rotationComboBox.TabIndex = 101;
			this.rotationComboBox.SelectedIndexChanged += new EventHandler(this.RotationComboBox_SelectedIndexChanged);
			this.rotationLabel.AutoSize = true;
			this.rotationLabel.Location = new Point(6, 46);
			this.rotationLabel.Name = "rotationLabel";
			this.rotationLabel.Size = new Size(50, 13);
			this.rotationLabel.TabIndex = 102;
			this.rotationLabel.Text = "Rotation";
			this.backlightComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.backlightComboBox.FormattingEnabled = true;
			this.backlightComboBox.Items.AddRange(new object[]
			{
				"Normal",
				"Low",
				"Off",
				"Full"
			});
			this.backlightComboBox.Location = new Point(170, 17);
			this.backlightComboBox.Name = "backlightComboBox";
			this.backlightComboBox.Size = new Size(72, 21);
			this.backlightComboBox.TabIndex = 97;
			this.backlightComboBox.SelectedIndexChanged += new EventHandler(this.BacklightComboBox_SelectedIndexChanged);
			this.backlightLabel.AutoSize = true;
			this.backlightLabel.Location = new Point(117, 20);
			this.backlightLabel.Name = "backlightLabel";
			this.backlightLabel.Size = new Size(54, 13);
			this.backlightLabel.TabIndex = 98;
			this.backlightLabel.Text = "Backlight";
			this.penComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.penComboBox.FormattingEnabled = true;
			this.penComboBox.Items.AddRange(new object[]
			{
				"Black",
				"Blue",
				"Red"
			});
			this.penComboBox.Location = new Point(63, 17);
			this.penComboBox.Name = "penComboBox";
			this.penComboBox.Size = new Size(46, 21);
			this.penComboBox.TabIndex = 96;
			this.penComboBox.SelectedIndexChanged += new EventHandler(this.PenComboBox_SelectedIndexChanged);
			this.penColorButton.BackColor = Color.Blue;
			this.penColorButton.Location = new Point(36, 16);
			this.penColorButton.Name = "penColorButton";
			this.penColorButton.Size = new Size(23, 23);
			this.penColorButton.TabIndex = 94;
			this.penColorButton.UseVisualStyleBackColor = false;
			this.penColorButton.Click += new EventHandler(this.PenColorButton_Click);
			this.penLabel.AutoSize = true;
			this.penLabel.Location = new Point(6, 20);
			this.penLabel.Name = "penLabel";
			this.penLabel.Size = new Size(29, 13);
			this.penLabel.TabIndex = 93;
			this.penLabel.Text = "Pen";
			this.scrollPosLabel.Location = new Point(411, 52);
			this.scrollPosLabel.Name = "scrollPosLabel";
			this.scrollPosLabel.Size = new Size(121, 31);
			this.scrollPosLabel.TabIndex = 67;
			this.scrollPosLabel.Text = "Scroll Pos";
			this.scrollSpeedLabel.AutoSize = true;
			this.scrollSpeedLabel.Location = new Point(411, 83);
			this.scrollSpeedLabel.Name = "scrollSpeedLabel";
			this.scrollSpeedLabel.Size = new Size(70, 13);
			this.scrollSpeedLabel.TabIndex = 68;
			this.scrollSpeedLabel.Text = "Scroll Speed";
			this.scrollSpeedTextBox.CutCopyMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.scrollSpeedTextBox.HidePromptOnLeave = true;
			this.scrollSpeedTextBox.Location = new Point(487, 79);
			this.scrollSpeedTextBox.Mask = "9999";
			this.scrollSpeedTextBox.Name = "scrollSpeedTextBox";
			this.scrollSpeedTextBox.PromptChar = ' ';
			this.scrollSpeedTextBox.Size = new Size(39, 20);
			this.scrollSpeedTextBox.TabIndex = 69;
			this.scrollSpeedTextBox.Text = "1000";
			this.scrollSpeedTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
			this.scrollSpeedTextBox.TextChanged += new EventHandler(this.ScrollSpeedTextBox_TextChanged);
			this.signOptionsButton.Location = new Point(6, 19);
			this.signOptionsButton.Name = "signOptionsButton";
			this.signOptionsButton.Size = new Size(124, 23);
			this.signOptionsButton.TabIndex = 70;
			this.signOptionsButton.Text = "Edit Button Overlays...";
			this.signOptionsButton.UseVisualStyleBackColor = true;
			this.signOptionsButton.Click += new EventHandler(this.SignOptionsButton_Click);
			this.signOptionsGroupBox.Controls.Add(this.signOptionsButton);
			this.signOptionsGroupBox.Location = new Point(533, 161);
			this.signOptionsGroupBox.Name = "signOptionsGroupBox";
			this.signOptionsGroupBox.Size = new Size(142, 50);
			this.signOptionsGroupBox.TabIndex = 71;
			this.signOptionsGroupBox.TabStop = false;
			this.signOptionsGroupBox.Text = "Extended Config";
			this.captureWindowButton.Location = new Point(248, 16);
			this.captureWindowButton.Name = "captureWindowButton";
			this.captureWindowButton.Size = new Size(56, 23);
			this.captureWindowButton.TabIndex = 70;
			this.captureWindowButton.Text = "Clear";
			this.captureWindowButton.UseVisualStyleBackColor = true;
			this.captureWindowButton.Click += new EventHandler(this.CaptureWindowButton_Click);
			this.previewGroupBox.Controls.Add(this.previewPenColorButton);
			this.previewGroupBox.Controls.Add(this.captureWindowButton);
			this.previewGroupBox.Controls.Add(this.previewRectColorButton);
			this.previewGroupBox.Controls.Add(this.previewBackColorButton);
			this.previewGroupBox.Controls.Add(this.previewMirrorComboBox);
			this.previewGroupBox.Controls.Add(this.previewRectLabel);
			this.previewGroupBox.Controls.Add(this.previewPenWidthComboBox);
			this.previewGroupBox.Controls.Add(this.previewBackLabel);
			this.previewGroupBox.Controls.Add(this.previewPenLabel);
			this.previewGroupBox.Location = new Point(114, 239);
			this.previewGroupBox.Name = "previewGroupBox";
			this.previewGroupBox.Size = new Size(310, 70);
			this.previewGroupBox.TabIndex = 71;
			this.previewGroupBox.TabStop = false;
			this.previewGroupBox.Text = "Preview";
			this.previewPenColorButton.BackColor = Color.Blue;
			this.previewPenColorButton.Location = new Point(219, 16);
			this.previewPenColorButton.Name = "previewPenColorButton";
			this.previewPenColorButton.Size = new Size(23, 23);
			this.previewPenColorButton.TabIndex = 92;
			this.previewPenColorButton.UseVisualStyleBackColor = false;
			this.previewPenColorButton.Click += new EventHandler(this.PreviewPenColorButton_Click);
			this.previewRectColorButton.BackColor = Color.FromArgb(238, 121, 0);
			this.previewRectColorButton.Location = new Point(143, 16);
			this.previewRectColorButton.Name = "previewRectColorButton";
			this.previewRectColorButton.Size = new Size(23, 23);
			this.previewRectColorButton.TabIndex = 91;
			this.previewRectColorButton.UseVisualStyleBackColor = false;
			this.previewRectColorButton.Click += new EventHandler(this.PreviewRectColorButton_Click);
			this.previewBackColorButton.BackColor = Color.White;
			this.previewBackColorButton.Location = new Point(64, 16);
			this.previewBackColorButton.Name = "previewBackColorButton";
			this.previewBackColorButton.Size = new Size(23, 23);
			this.previewBackColorButton.TabIndex = 90;
			this.previewBackColorButton.UseVisualStyleBackColor = false;
			this.previewBackColorButton.Click += new EventHandler(this.PreviewBackColorButton_Click);
			this.previewMirrorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.previewMirrorComboBox.FormattingEnabled = true;
			this.previewMirrorComboBox.Items.AddRange(new object[]
			{
				"Off",
				"Mirror X",
				"Mirror Y",
				"Mirror Both",
				"Rotation 180\u00b0"
			});
			this.previewMirrorComboBox.Location = new Point(7, 44);
			this.previewMirrorComboBox.Name = "previewMirrorComboBox";
			this.previewMirrorComboBox.Size = new Size(145, 21);
			this.previewMirrorComboBox.TabIndex = 29;
			this.previewMirrorComboBox.SelectedIndexChanged += new EventHandler(this.PreviewMirrorComboBox_SelectedIndexChanged);
			this.previewRectLabel.AutoSize = true;
			this.previewRectLabel.Location = new Point(88, 21);
			this.previewRectLabel.Name = "previewRectLabel";
			this.previewRectLabel.Size = new Size(60, 13);
			this.previewRectLabel.TabIndex = 28;
			this.previewRectLabel.Text = "Rectangle";
			this.previewPenWidthComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.previewPenWidthComboBox.FormattingEnabled = true;
			this.previewPenWidthComboBox.Items.AddRange(new object[]
			{
				"Point",
				"Thin",
				"Thick",
				"Calligraphic",
				"Dotted Line",
				"Dashed Line",
				"Long Dashed Line",
				"Dash Dotted Line",
				"Long Dash Dotted Line",
				"Dash Dot Dotted Line",
				"Long Dash Dot Dotted Line"
			});
			this.previewPenWidthComboBox.Location = new Point(159, 44);
			this.previewPenWidthComboBox.Name = "previewPenWidthComboBox";
			this.previewPenWidthComboBox.Size = new Size(145, 21);
			this.previewPenWidthComboBox.TabIndex = 22;
			this.previewPenWidthComboBox.SelectedIndexChanged += new EventHandler(this.PreviewPenWidthComboBox_SelectedIndexChanged);
			this.previewBackLabel.AutoSize = true;
			this.previewBackLabel.Location = new Point(6, 21);
			this.previewBackLabel.Name = "previewBackLabel";
			this.previewBackLabel.Size = new Size(62, 13);
			this.previewBackLabel.TabIndex = 25;
			this.previewBackLabel.Text = "Background";
			this.previewPenLabel.AutoSize = true;
			this.previewPenLabel.Location = new Point(168, 21);
			this.previewPenLabel.Name = "previewPenLabel";
			this.previewPenLabel.Size = new Size(56, 13);
			this.previewPenLabel.TabIndex = 23;
			this.previewPenLabel.Text = "Line Style";
			this.touchGroupBox.Controls.Add(this.touchButton);
			this.touchGroupBox.Enabled = false;
			this.touchGroupBox.Location = new Point(533, 105);
			this.touchGroupBox.Name = "touchGroupBox";
			this.touchGroupBox.Size = new Size(142, 50);
			this.touchGroupBox.TabIndex = 76;
			this.touchGroupBox.TabStop = false;
			this.touchGroupBox.Text = "Touch";
			this.touchButton.Location = new Point(7, 19);
			this.touchButton.Name = "touchButton";
			this.touchButton.Size = new Size(124, 23);
			this.touchButton.TabIndex = 73;
			this.touchButton.Text = "Show Touch Points";
			this.touchButton.UseVisualStyleBackColor = true;
			this.touchButton.Click += new EventHandler(this.TouchButton_Click);
			this.serviceGroupBox.Controls.Add(this.serviceButton);
			this.serviceGroupBox.Enabled = false;
			this.serviceGroupBox.Location = new Point(533, 52);
			this.serviceGroupBox.Name = "serviceGroupBox";
			this.serviceGroupBox.Size = new Size(142, 50);
			this.serviceGroupBox.TabIndex = 75;
			this.serviceGroupBox.TabStop = false;
			this.serviceGroupBox.Text = "Info";
			this.serviceButton.Location = new Point(6, 21);
			this.serviceButton.Name = "serviceButton";
			this.serviceButton.Size = new Size(124, 23);
			this.serviceButton.TabIndex = 0;
			this.serviceButton.Text = "Show Service Panel";
			this.serviceButton.Click += new EventHandler(this.ServiceButton_Click);
			this.ledPictureBox.Image = ResourceAssets.LedYellow;
			this.ledPictureBox.InitialImage = null;
			this.ledPictureBox.Location = new Point(115, 487);
			this.ledPictureBox.Name = "ledPictureBox";
			this.ledPictureBox.Size = new Size(10, 10);
			this.ledPictureBox.TabIndex = 22;
			this.ledPictureBox.TabStop = false;
			this.ledPictureBox.Visible = false;
			this.devicePictureBox.Location = new Point(12, 188);
			this.devicePictureBox.Name = "devicePictureBox";
			this.devicePictureBox.Size = new Size(514, 340);
			this.devicePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			this.devicePictureBox.TabIndex = 18;
			this.devicePictureBox.TabStop = false;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(687, 537);
			base.Controls.Add(this.touchGroupBox);
			base.Controls.Add(this.serviceGroupBox);
			base.Controls.Add(this.signOptionsGroupBox);
			base.Controls.Add(this.previewGroupBox);
			base.Controls.Add(this.scrollSpeedTextBox);
			base.Controls.Add(this.scrollSpeedLabel);
			base.Controls.Add(this.scrollPosLabel);
			base.Controls.Add(this.displayGroupBox);
			base.Controls.Add(this.timerGroupBox);
			base.Controls.Add(this.stopButton);
			base.Controls.Add(this.retryButton);
			base.Controls.Add(this.confirmButton);
			base.Controls.Add(this.saveGroupBox);
			base.Controls.Add(this.displayImageGroupBox);
			base.Controls.Add(this.modeButton);
			base.Controls.Add(this.sensorGroupBox);
			base.Controls.Add(this.eraseButton);
			base.Controls.Add(this.ledGroupBox);
			base.Controls.Add(this.overlayGroupBox);
			base.Controls.Add(this.startButton);
			base.Controls.Add(this.ledPictureBox);
			base.Controls.Add(this.infoLabel);
			base.Controls.Add(this.deviceGroupBox);
			base.Controls.Add(this.devicePictureBox);
			this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "MainWindow";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "MeldaDex Demo Application";
			base.Load += new EventHandler(this.MainWindow_Load);
			base.FormClosed += new FormClosedEventHandler(this.MainWindow_FormClosed);
			this.saveGroupBox.ResumeLayout(false);
			this.signatureDataGroupBox.ResumeLayout(false);
			this.signatureImageGroupBox.ResumeLayout(false);
			this.signatureImageGroupBox.PerformLayout();
			this.displayImageGroupBox.ResumeLayout(false);
			this.displayImageGroupBox.PerformLayout();
			this.sensorGroupBox.ResumeLayout(false);
			this.sensorGroupBox.PerformLayout();
			this.hotspotGroupBox.ResumeLayout(false);
			this.signRectGroupBox.ResumeLayout(false);
			this.ledGroupBox.ResumeLayout(false);
			this.ledGroupBox.PerformLayout();
			this.overlayGroupBox.ResumeLayout(false);
			this.overlayGroupBox.PerformLayout();
			this.deviceGroupBox.ResumeLayout(false);
			this.deviceGroupBox.PerformLayout();
			this.timerGroupBox.ResumeLayout(false);
			this.timerGroupBox.PerformLayout();
			this.displayGroupBox.ResumeLayout(false);
			this.displayGroupBox.PerformLayout();
			this.signOptionsGroupBox.ResumeLayout(false);
			this.previewGroupBox.ResumeLayout(false);
			this.previewGroupBox.PerformLayout();
			this.touchGroupBox.ResumeLayout(false);
			this.serviceGroupBox.ResumeLayout(false);
			((ISupportInitialize)this.ledPictureBox).EndInit();
			((ISupportInitialize)this.devicePictureBox).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		/// <summary>
		/// Backing store for SavedFile. It stays null until the first add accessor runs.
		/// </summary>
		private MainWindow.SavedFileEventHandler savedFileHandler;
		/// <summary>
		/// Creates the controls, adapts the font to the screen DPI, fills the font list and sets
		/// the starting combo indices while initializing is true. It then attaches the pad events,
		/// names the application to the library and lists the pads. When a pad is found, it is
		/// opened, a capture is prepared and started, and a preview window is shown, all before the
		/// form is hidden.
		/// </summary>
		public MainWindow(string vFileToSave)
		{
			this.fileToSave = vFileToSave;
			// This keeps handlers fired by the designer and by the SelectedIndex assignments below
			// from calling the pad. It is cleared before the library events are attached.
			this.initializing = true;
			// This must come first, because every statement below touches controls that
			// InitializeComponent creates and wires. The handlers it attaches already see
			// initializing as true.
			this.InitializeComponent();
			// CreateGraphics forces the window handle to be created and returns a Graphics for the
			// current screen. Its DpiX is used only for the font check below.
			Graphics graphics = base.CreateGraphics();
			// AutoScaleMode is None, so the layout stays in pixels and the font is scaled by
			// 96/DPI instead. At 120 DPI, 8.25 pt becomes 8.25 × 96 / 120 = 6.6 pt.
			if (graphics.DpiX != 96f)
			{
				// Only the size changes; family, style, unit, character set and vertical flag are
				// copied. The child controls set no font of their own, so they take this one.
				this.Font = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * 96f / graphics.DpiX, this.Font.Style, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
			}
			// The Graphics holds an operating-system device context, so it is released as soon as
			// DpiX has been read.
			graphics.Dispose();
			// FontFamily.Families lists the families installed on the machine. Each name becomes
			// an entry, so the font list is built at run time, and ApplyFont later builds a
			// FontFamily from the selected name.
			System.Drawing.FontFamily[] families = System.Drawing.FontFamily.Families;
			for (int i = 0; i < families.Length; i++)
			{
				System.Drawing.FontFamily fontFamily = families[i];
				this.fontComboBox.Items.Add(fontFamily.Name);
			}
			// IndexOf returns -1 when the family is not installed, which leaves no font selected.
			this.fontComboBox.SelectedIndex = this.fontComboBox.Items.IndexOf("Times New Roman");
			// None of these preview assignments reaches a window now. The preview handlers return
			// while initializing is true, and no preview exists yet; CaptureWindowButton_Click
			// pushes the values later.
			this.previewPenWidthComboBox.SelectedIndex = 0;
			// Index 4 is the last preview entry.
			this.previewMirrorComboBox.SelectedIndex = 4;
			// Index 0 is the first timer option. It is cast directly to TimerOption when the timer
			// is started.
			this.timerOptionComboBox.SelectedIndex = 0;
			// The pen, backlight and rotation handlers fire for these assignments but return at
			// once because no pad is open. OpenDevice and later user changes send the values.
			this.penComboBox.SelectedIndex = 1;
			this.backlightComboBox.SelectedIndex = 1;
			this.rotationComboBox.SelectedIndex = 0;
			this.alignComboBox.SelectedIndex = 0;
			this.textModeComboBox.SelectedIndex = 0;
			// ContentComboBox_SelectedIndexChanged is not gated by initializing, so this runs it.
			// Index 0 enables the position and font controls and, because text mode 0 is already
			// selected, leaves width and height off. The target combo is still at -1, so the
			// standby override in the Enable methods does not apply.
			this.contentComboBox.SelectedIndex = 0;
			// Assigning the index in code does not raise SelectionChangeCommitted, so choosing the
			// default target here sends nothing to the pad.
			this.targetComboBox.SelectedIndex = 0;
			// This runs ImageComboBox_SelectedIndexChanged, which for index 0 only keeps the
			// drop-down list style.
			this.imageComboBox.SelectedIndex = 0;
			// Index 1 is shown until OpenDevice replaces it with the pad's actual mode.
			// SampleRateComboBox_SelectedIndexChanged ignores this assignment because initializing
			// is still true.
			this.sampleRateComboBox.SelectedIndex = 1;
			this.displayFormatComboBox.SelectedIndex = 0;
			// Index 4 is the JPEG entry.
			this.signatureFormatComboBox.SelectedIndex = 4;
			// Index 0 is the TIFF entry, which SaveDataButton_Click uses to pick both the dialog
			// filter and the image format.
			this.dataFormatComboBox.SelectedIndex = 0;
			// Index 0 is the plain-area entry. The list may be rebuilt with two, four or six
			// entries when a pad is selected.
			this.hotspotTypeComboBox.SelectedIndex = 0;
			// From here on ApplyFont, the sample-rate handler and the preview handlers act
			// normally.
			this.initializing = false;
			// Each On* handler attached here forwards to its Handle* counterpart through
			// Control.Invoke, so every control update runs on the thread that owns this form.
			this.STPad.DeviceDisconnected += new STPadLibNet.DeviceDisconnectedEventHandler(this.OnDeviceDisconnected);
			this.STPad.SensorHotSpotPressed += new STPadLibNet.SensorHotSpotPressedEventHandler(this.OnSensorHotSpotPressed);
			this.STPad.SensorTimeoutOccured += new STPadLibNet.SensorTimeoutOccuredEventHandler(this.OnSensorTimeoutOccured);
			this.STPad.DisplayScrollPosChanged += new STPadLibNet.DisplayScrollPosChangedEventHandler(this.OnDisplayScrollPosChanged);
			this.STPad.SignatureDataReceived += new STPadLibNet.SignatureDataReceivedEventHandler(this.OnSignatureDataReceived);
			// The application name is given to the library before any pad is counted or opened.
			this.STPad.ControlAppName = "Capture Demo App";
			// ControlVersion is read from the library object itself, so the title can be built
			// without a pad.
			this.deviceGroupBox.Text = string.Format("Device Information (Plug-In v{0})", this.STPad.ControlVersion);
			// This fills the list and, with at least one pad, selects the first entry. That
			// selection reads the pad's info and sets the connect caption that the block below
			// relies on.
			this.RefreshDeviceList(this, EventArgs.Empty);
			// With at least one pad, device 1 is opened, a capture is started and the preview
			// window is shown. ConnectButton_Click opens here only because the selection made in
			// RefreshDeviceList has already set the caption to "Connect Device 1".
			if (this.deviceListBox.Items[0].ToString() == "Device 1")
			{
				// This opens the selected pad. OpenDevice shows its own errors and returns
				// nothing, so the two calls after it run either way.
				this.ConnectButton_Click(this, EventArgs.Empty);
				// modeButton still carries its designer caption, so ToggleCapture takes the
				// PrepareSignature path and builds the button screen with three pad areas.
				this.StartButton_Click(this, EventArgs.Empty);
				// The preview is sized to the pad display when the size can be read.
				this.CaptureWindowButton_Click(this, EventArgs.Empty);
			}
			// The form is created hidden.
			this.Visible = false;
		}
		/// <summary>
		/// Releases the designer container when disposing. The pad object is not touched here;
		/// MainWindow_FormClosed and CloseCapture dispose it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// This runs at startup, from the refresh button, after a disconnect, and after error -22
		/// on open.
		/// </summary>
		private void RefreshDeviceList(object sender, EventArgs e)
		{
			// The wait cursor is restored at the end for both outcomes. An exception from the pad
			// count is caught, so that end is always reached.
			this.Cursor = Cursors.WaitCursor;
			int num = 0;
			try
			{
				num = this.STPad.DeviceGetCount();
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
			// Clearing first means the list then holds either the two placeholders or exactly one
			// "Device N" entry per counted pad.
			this.deviceListBox.Items.Clear();
			// A failed count leaves num at 0, so an exception ends in the empty-list state. The
			// placeholder items matter because the constructor and OpenDevice compare Items[0]
			// with "Device 1" to see whether any pad was found.
			if (num <= 0)
			{
				int index = this.deviceListBox.Items.Add("No device found!");
				int index2 = this.deviceListBox.Items.Add("Refresh...");
				this.deviceListBox.Enabled = false;
				// With no pad there is nothing to open. The caption is one that
				// ConnectButton_Click never treats as an open request, and the button is disabled
				// as well.
				this.connectButton.Text = "Disconnect";
				this.connectButton.Enabled = false;
				this.eraseButton.Enabled = false;
				this.startButton.Enabled = false;
				this.retryButton.Enabled = false;
				this.stopButton.Enabled = false;
				this.confirmButton.Enabled = false;
				// The layout switch stays usable without a pad because ModeButton_Click ignores
				// pad errors.
				this.modeButton.Enabled = true;
				// The welcome picture replaces any model picture. The preview and info overlays
				// are hidden because nothing can be captured.
				this.devicePictureBox.Image = ResourceAssets.Welcome;
				this.devicePictureBox.Visible = true;
				this.ledPictureBox.Visible = false;
				this.previewGroupBox.Visible = false;
				this.infoLabel.Visible = false;
				// The device labels go back to their placeholder captions, so nothing from an
				// earlier pad stays on screen.
				this.deviceLabel.Text = "Device";
				this.connectionLabel.Text = "Type";
				this.firmwareLabel.Text = "Firmware";
				this.serialLabel.Text = "Serialnumber";
				this.sizeLabel.Text = "Full Size";
			}
			else
			{
				for (int j = 0; j < num; j++)
				{
					// Entries are numbered from 1, while the pad calls use the 0-based list index;
					// "Device 1" is index 0.
					string item = string.Format("Device {0}", j + 1);
					int index3 = this.deviceListBox.Items.Add(item);
				}
				// The list is enabled so the user can pick another pad. Each pick runs
				// DeviceListBox_SelectedIndexChanged.
				this.deviceListBox.Enabled = true;
				if (num > 0)
				{
					// Selecting the first entry raises DeviceListBox_SelectedIndexChanged, which
					// reads the pad's info and enables the connect button.
					this.deviceListBox.SetSelected(0, true);
				}
				// The preview settings and the info label matter only once a pad is present.
				this.previewGroupBox.Visible = true;
				this.infoLabel.Visible = true;
			}
			// Any earlier capture result no longer belongs to the listed pads, so saving is
			// disabled in both outcomes.
			this.saveGroupBox.Enabled = false;
			this.signatureDataGroupBox.Enabled = false;
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Shows the extended configuration dialog and summarises its checked options in
		/// configLabel. It then asks the library to use the port given in the dialog.
		/// </summary>
		private void ConfigButton_Click(object sender, EventArgs e)
		{
			// The dialog result is ignored. The summary is rebuilt from the dialog state and the
			// COM port is applied every time.
			DialogResult dialogResult = this.searchConfig.ShowDialog();
			// The label is rebuilt from scratch each time, so unchecking an option removes its
			// line.
			this.configLabel.Text = "Extended Configuration Summary\n";
			if (this.searchConfig.allItemsCheck.Checked)
			{
				this.configLabel.Text += "> Read configuration eeprom...\n";
			}
			if (this.searchConfig.customFilterCheck.Checked)
			{
				this.configLabel.Text += "> Reset device to factory state...\n";
			}
			if (this.searchConfig.rowOneEnable.Checked || this.searchConfig.rowTwoEnable.Checked || this.searchConfig.rowThreeEnable.Checked || this.searchConfig.rowFourEnable.Checked)
			{
				this.configLabel.Text += "> Write configuration to eeprom...\n";
			}
			try
			{
				// DeviceSetComPort receives the dialog's criteriaText and returns a port number,
				// which is compared with criteriaCount. For example, asking for 5 and getting 3
				// shows "New com port (5) could not be set (3)".
				int num = this.STPad.DeviceSetComPort(this.searchConfig.criteriaText);
				// A different port number returned by the pad is reported, not thrown.
				if (num != this.searchConfig.criteriaCount)
				{
					DialogResult dialogResult2 = MessageBox.Show(string.Format("New com port ({0}) could not be set ({1})", this.searchConfig.criteriaCount, num));
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Reads the selected pad's serial, model code, connection type and firmware without
		/// opening it. It lays out the picture and preview for that model family, sets default area
		/// and overlay sizes, remaps the area-type list and chooses the signature variant, and
		/// finally arms the connect button. Any pad error shows a message and leaves the connect
		/// caption as it was.
		/// </summary>
		private void DeviceListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				string text = "";
				// DeviceGetInfo fills the serial text and writes the model code straight into the
				// modelCode field by reference. Every later per-model check therefore sees the
				// selected pad, even before it is opened.
				this.STPad.DeviceGetInfo(ref text, ref this.modelCode, this.deviceListBox.SelectedIndex);
				// Branches are checked in this order: codes 11–12, then 31–33, then 1–2, then
				// unknown. Each sets default area and overlay sizes (640×480, 768×1366, 320×160)
				// and moves the preview controls to fit the device picture.
				if (this.modelCode < 11 || this.modelCode > 12)
				{
					if (this.modelCode >= 31 && this.modelCode <= 33)
					{
						if (this.modelCode == 31)
						{
							this.deviceLabel.Text = "Alpha Signum II";
						}
						else
						{
							if (this.modelCode == 32)
							{
								this.deviceLabel.Text = "Alpha Signum II 64";
							}
							else
							{
								if (this.modelCode == 33)
								{
									this.deviceLabel.Text = "Alpha Signum II BIG";
								}
							}
						}
						// Model codes 31–33 use the tall picture, with the LED marker and the info
						// label placed over its screen area.
						this.devicePictureBox.Image = ResourceAssets.Alpha;
						this.devicePictureBox.Visible = true;
						this.ledPictureBox.Location = new Point(180, 195);
						this.ledPictureBox.Visible = true;
						this.infoLabel.Location = new Point(180, 213);
						this.infoLabel.Size = new Size(168, 298);
						// Defaults of 768 by 1366 go into both the area boxes and the overlay
						// boxes. The user can still change them before adding an area or sending
						// an overlay.
						this.hotspotWidthTextBox.Text = string.Format("{0}", 768);
						this.hotspotHeightTextBox.Text = string.Format("{0}", 1366);
						this.fontSizeTextBox.Text = string.Format("{0}", 40);
						this.overlayWidthTextBox.Text = string.Format("{0}", 768);
						this.overlayHeightTextBox.Text = string.Format("{0}", 1366);
						// These enable the font colour for codes 31–33. EnableFontControls turns
						// it off again for any model outside 11–12 whenever the content choice
						// changes.
						this.fontColorLabel.Enabled = true;
						this.fontColorButton.Enabled = true;
						this.penColorButton.BackColor = Color.Blue;
						// Setting the index runs ConfigurePen, which sends nothing unless a pad is
						// already open.
						this.penComboBox.SelectedIndex = 1;
						// For the tall picture the preview group is stacked in one narrow column.
						// The other branches restore the wide two-row layout.
						this.previewGroupBox.Location = new Point(181, 220);
						this.previewGroupBox.Size = new Size(163, 178);
						this.previewBackLabel.Location = new Point(6, 21);
						this.previewBackLabel.Size = new Size(62, 13);
						this.previewBackColorButton.Location = new Point(64, 16);
						this.previewBackColorButton.Size = new Size(23, 23);
						this.previewRectLabel.Location = new Point(6, 50);
						this.previewRectLabel.Size = new Size(60, 13);
						this.previewRectColorButton.Location = new Point(63, 45);
						this.previewRectColorButton.Size = new Size(23, 23);
						this.previewPenLabel.Location = new Point(6, 80);
						this.previewPenLabel.Size = new Size(56, 13);
						this.previewPenColorButton.Location = new Point(63, 75);
						this.previewPenColorButton.Size = new Size(23, 23);
						this.captureWindowButton.Location = new Point(100, 75);
						this.captureWindowButton.Size = new Size(56, 23);
						this.previewMirrorComboBox.Location = new Point(6, 111);
						this.previewMirrorComboBox.Size = new Size(150, 21);
						this.previewPenWidthComboBox.Location = new Point(6, 147);
						this.previewPenWidthComboBox.Size = new Size(150, 21);
						// The selection and list length are saved before the list may be rebuilt,
						// because they decide which entry is selected in the new list. In every
						// list the last entry is the one HotspotButton_Click treats as "clear all
						// areas", and the remapping keeps a selected last entry on the new last
						// entry.
						int selectedIndex = this.hotspotTypeComboBox.SelectedIndex;
						int count = this.hotspotTypeComboBox.Items.Count;
						// The firmware string is parsed as an invariant-culture decimal, so "1.8"
						// is read as 1.8 whatever the user's decimal separator is.
						decimal version = decimal.Parse(this.STPad.DeviceGetVersion(this.deviceListBox.SelectedIndex), System.Globalization.CultureInfo.InvariantCulture);
						// new decimal(18, 0, 0, false, 1) is 18 with one decimal place, i.e. 1.8,
						// so this branch covers firmware 1.8 and later. Those pads get the
						// six-entry area-type list; older ones get the two-entry list.
						if (version - new decimal(18, 0, 0, false, 1) >= new decimal(0))
						{
							// The items are replaced only when the list is shorter than six
							// entries. An existing six-entry list keeps its items.
							if (this.hotspotTypeComboBox.Items.Count < 6)
							{
								this.hotspotTypeComboBox.Items.Clear();
								this.hotspotTypeComboBox.Items.AddRange(new object[]
								{
									"Mirror",
									"Right",
									"Left",
									"Option 4",
									"Option 5",
									"Both"
								});
							}
							// Worked remap into the six-entry list: a four-entry list on index 3,
							// or a two-entry list on index 1, moves to index 5 with the caption
							// "Delete". Any other old index, such as 2 in a four-entry list, is
							// reused with the caption "Add".
							if ((count == 4 && selectedIndex == 3) || (count == 2 && selectedIndex > 0))
							{
								this.hotspotTypeComboBox.SelectedIndex = 5;
								this.hotspotButton.Text = "Delete";
							}
							else
							{
								this.hotspotTypeComboBox.SelectedIndex = selectedIndex;
								this.hotspotButton.Text = "Add";
							}
						}
						else
						{
							// Older firmware gets only the plain entry and the clear-all entry.
							if (this.hotspotTypeComboBox.Items.Count > 2)
							{
								this.hotspotTypeComboBox.Items.Clear();
								this.hotspotTypeComboBox.Items.AddRange(new object[]
								{
									"Mirror",
									"Both"
								});
							}
							// For example, index 2 of a four-entry list becomes index 1 with
							// "Delete", while index 0 stays 0 with "Add". A list that already had
							// two entries keeps its index.
							if (count > 2 && selectedIndex >= 1)
							{
								this.hotspotTypeComboBox.SelectedIndex = 1;
								this.hotspotButton.Text = "Delete";
							}
							else
							{
								this.hotspotTypeComboBox.SelectedIndex = selectedIndex;
								this.hotspotButton.Text = "Add";
							}
						}
					}
					else
					{
						if (this.modelCode >= 1 && this.modelCode <= 2)
						{
							if (this.modelCode == 1)
							{
								this.deviceLabel.Text = "Sigma Signature Tablet";
							}
							else
							{
								if (this.modelCode == 2)
								{
									this.deviceLabel.Text = "Sigma Handwriting Tablet";
								}
							}
							this.devicePictureBox.Image = ResourceAssets.Sigma;
							this.devicePictureBox.Visible = true;
							this.ledPictureBox.Location = new Point(115, 447);
							this.ledPictureBox.Visible = true;
							this.previewGroupBox.Location = new Point(114, 239);
							this.previewGroupBox.Size = new Size(310, 70);
							this.previewBackLabel.Location = new Point(6, 21);
							this.previewBackLabel.Size = new Size(62, 13);
							this.previewBackColorButton.Location = new Point(64, 16);
							this.previewBackColorButton.Size = new Size(23, 23);
							this.previewRectLabel.Location = new Point(88, 21);
							this.previewRectLabel.Size = new Size(60, 13);
							this.previewRectColorButton.Location = new Point(143, 16);
							this.previewRectColorButton.Size = new Size(23, 23);
							this.previewPenLabel.Location = new Point(168, 21);
							this.previewPenLabel.Size = new Size(56, 13);
							this.previewPenColorButton.Location = new Point(219, 16);
							this.previewPenColorButton.Size = new Size(23, 23);
							this.captureWindowButton.Location = new Point(248, 16);
							this.captureWindowButton.Size = new Size(56, 23);
							this.previewMirrorComboBox.Location = new Point(7, 44);
							this.previewMirrorComboBox.Size = new Size(145, 21);
							this.previewPenWidthComboBox.Location = new Point(159, 44);
							this.previewPenWidthComboBox.Size = new Size(145, 21);
							int selectedIndex2 = this.hotspotTypeComboBox.SelectedIndex;
							int count2 = this.hotspotTypeComboBox.Items.Count;
							// A list that already has four entries is left alone, including its
							// selection and the button caption.
							if (this.hotspotTypeComboBox.Items.Count != 4)
							{
								this.hotspotTypeComboBox.Items.Clear();
								this.hotspotTypeComboBox.Items.AddRange(new object[]
								{
									"Mirror",
									"Right",
									"Left",
									"Both"
								});
								// For example, index 4 of a six-entry list, or index 1 of a
								// two-entry list, maps to index 3 with "Delete". Index 1 of a
								// six-entry list stays 1 with "Add".
								if ((count2 == 6 && selectedIndex2 > 2) || (count2 == 2 && selectedIndex2 > 0))
								{
									this.hotspotTypeComboBox.SelectedIndex = 3;
									this.hotspotButton.Text = "Delete";
								}
								else
								{
									this.hotspotTypeComboBox.SelectedIndex = selectedIndex2;
									this.hotspotButton.Text = "Add";
								}
							}
						}
						else
						{
							// An unrecognised code is shown as a number, and no device picture or
							// LED marker is drawn. The area-type list is left as it was.
							this.deviceLabel.Text = string.Format("Unknown Device ({0})", this.modelCode);
							this.devicePictureBox.Visible = false;
							this.ledPictureBox.Visible = false;
						}
						// This part is shared by model codes 1–2 and unknown codes.
						this.infoLabel.Location = new Point(109, 234);
						this.infoLabel.Size = new Size(320, 160);
						this.hotspotWidthTextBox.Text = string.Format("{0}", 320);
						this.hotspotHeightTextBox.Text = string.Format("{0}", 160);
						this.fontSizeTextBox.Text = string.Format("{0}", 20);
						this.overlayWidthTextBox.Text = string.Format("{0}", 320);
						this.overlayHeightTextBox.Text = string.Format("{0}", 160);
						this.fontColorLabel.Enabled = false;
						this.fontColorButton.Enabled = false;
						this.penColorButton.BackColor = Color.Black;
						this.penComboBox.SelectedIndex = 1;
					}
				}
				else
				{
					if (this.modelCode == 11)
					{
						this.deviceLabel.Text = "Sigma Omega Tablet";
					}
					else
					{
						if (this.modelCode == 12)
						{
							this.deviceLabel.Text = "Sigma Omega BIG Tablet";
						}
					}
					// Model codes 11–12 get the 640 by 480 defaults, the wide preview layout and
					// the third pen entry.
					this.devicePictureBox.Image = ResourceAssets.Omega;
					this.devicePictureBox.Visible = true;
					this.ledPictureBox.Location = new Point(111, 506);
					this.ledPictureBox.Visible = true;
					this.infoLabel.Location = new Point(97, 210);
					this.infoLabel.Size = new Size(344, 258);
					this.hotspotWidthTextBox.Text = string.Format("{0}", 640);
					this.hotspotHeightTextBox.Text = string.Format("{0}", 480);
					this.fontSizeTextBox.Text = string.Format("{0}", 40);
					this.overlayWidthTextBox.Text = string.Format("{0}", 640);
					this.overlayHeightTextBox.Text = string.Format("{0}", 480);
					this.fontColorLabel.Enabled = true;
					this.fontColorButton.Enabled = true;
					this.penColorButton.BackColor = Color.Blue;
					// Index 2 is the third pen entry. ConfigurePen sends it as 3 once the pad is
					// open.
					this.penComboBox.SelectedIndex = 2;
					this.previewGroupBox.Location = new Point(114, 239);
					this.previewGroupBox.Size = new Size(310, 70);
					this.previewBackLabel.Location = new Point(6, 21);
					this.previewBackLabel.Size = new Size(62, 13);
					this.previewBackColorButton.Location = new Point(64, 16);
					this.previewBackColorButton.Size = new Size(23, 23);
					this.previewRectLabel.Location = new Point(88, 21);
					this.previewRectLabel.Size = new Size(60, 13);
					this.previewRectColorButton.Location = new Point(143, 16);
					this.previewRectColorButton.Size = new Size(23, 23);
					this.previewPenLabel.Location = new Point(168, 21);
					this.previewPenLabel.Size = new Size(56, 13);
					this.previewPenColorButton.Location = new Point(219, 16);
					this.previewPenColorButton.Size = new Size(23, 23);
					this.captureWindowButton.Location = new Point(248, 16);
					this.captureWindowButton.Size = new Size(56, 23);
					this.previewMirrorComboBox.Location = new Point(7, 44);
					this.previewMirrorComboBox.Size = new Size(145, 21);
					this.previewPenWidthComboBox.Location = new Point(159, 44);
					this.previewPenWidthComboBox.Size = new Size(145, 21);
					int selectedIndex3 = this.hotspotTypeComboBox.SelectedIndex;
					int count3 = this.hotspotTypeComboBox.Items.Count;
					// This is the same remap into the four-entry list as for model codes 1–2.
					if (this.hotspotTypeComboBox.Items.Count != 4)
					{
						this.hotspotTypeComboBox.Items.Clear();
						this.hotspotTypeComboBox.Items.AddRange(new object[]
						{
							"Mirror",
							"Right",
							"Left",
							"Both"
						});
						if ((count3 == 6 && selectedIndex3 > 2) || (count3 == 2 && selectedIndex3 > 0))
						{
							this.hotspotTypeComboBox.SelectedIndex = 3;
							this.hotspotButton.Text = "Delete";
						}
						else
						{
							this.hotspotTypeComboBox.SelectedIndex = selectedIndex3;
							this.hotspotButton.Text = "Add";
						}
					}
				}
				// The serial text comes from the DeviceGetInfo call at the start of this handler.
				this.serialLabel.Text = string.Format("Serial No. {0}", text);
				// Connection types 0–3 get a caption; any other value leaves the previous one.
				switch (this.STPad.DeviceGetConnectionType(this.deviceListBox.SelectedIndex))
				{
				case 0:
					this.connectionLabel.Text = "USB";
					break;
				case 1:
					this.connectionLabel.Text = "Bluetooth";
					break;
				case 2:
					try
					{
						// Serial connections show their COM port. A failure only skips the label
						// update, and the rest of this handler still runs.
						int num2 = this.STPad.DeviceGetComPort(this.deviceListBox.SelectedIndex);
						this.connectionLabel.Text = string.Format("Serial (COM{0})", num2);
					}
					catch (STPadLibNet.STPadException ex2)
					{
						DialogResult dialogResult = MessageBox.Show(ex2.Message);
					}
					break;
				case 3:
					try
					{
						// Ethernet connections show the address returned by the library.
						string text2 = this.STPad.DeviceGetIPAddress(this.deviceListBox.SelectedIndex);
						this.connectionLabel.Text = string.Format("Ethernet ({0})", text2);
					}
					catch (STPadLibNet.STPadException ex3)
					{
						DialogResult dialogResult = MessageBox.Show(ex3.Message);
					}
					break;
				}
				// The version is read again here for the variant decision and the firmware label.
				string text3 = this.STPad.DeviceGetVersion(this.deviceListBox.SelectedIndex);
				// The variant is reset to Standard before the firmware is evaluated. The result
				// computed below reaches signOptions only in OpenDevice.
				this.signatureVariant = MainWindow.SignatureVariant.Standard;
				// The options dialog therefore shows Standard while no pad is open, even if the
				// variant computed below differs.
				this.signOptions.UpdateForDeviceState(this.signatureVariant);
				int num3 = 1;
				int num4 = 0;
				string[] array = text3.Split(new char[]
				{
					'.'
				});
				// A version string without exactly one dot keeps the default 1.0.
				if (array != null && array.Length == 2)
				{
					// Worked example for model code 1: "1.17" gives 1 and 17. 17 is above 15 but
					// not above 19, so the variant is Compact.
					num3 = int.Parse(array[0]);
					num4 = int.Parse(array[1]);
				}
				if (this.modelCode >= 1 && this.modelCode <= 2)
				{
					// For model codes 1–2: up to 1.15 stays Standard, 1.16–1.19 gives Compact, and
					// 1.20 and later gives Large. A major version above 1 fails the Large test and
					// ends as Compact.
					if (num3 > 1 || num4 > 15)
					{
						if (num3 == 1 && num4 > 19)
						{
							this.signatureVariant = MainWindow.SignatureVariant.Large;
						}
						else
						{
							this.signatureVariant = MainWindow.SignatureVariant.Compact;
						}
					}
				}
				else
				{
					if (this.modelCode >= 31 && this.modelCode <= 33)
					{
						// For model codes 31–33, firmware 1.8 and later gives Large and earlier
						// firmware gives Wide.
						if (decimal.Parse(text3, System.Globalization.CultureInfo.InvariantCulture) - new decimal(18, 0, 0, false, 1) >= new decimal(0))
						{
							this.signatureVariant = MainWindow.SignatureVariant.Large;
						}
						else
						{
							this.signatureVariant = MainWindow.SignatureVariant.Wide;
						}
					}
					else
					{
						// For all other codes: above 1.24 gives Compact and above 1.29 gives
						// Large, with the same major-version rule as for codes 1–2.
						if (num3 > 1 || num4 > 24)
						{
							// For example, "1.27" is above 24 but not above 29 and gives Compact,
							// "1.30" gives Large, and "1.24" stays Standard.
							if (num3 == 1 && num4 > 29)
							{
								this.signatureVariant = MainWindow.SignatureVariant.Large;
							}
							else
							{
								this.signatureVariant = MainWindow.SignatureVariant.Compact;
							}
						}
					}
				}
				// The raw version string is shown unchanged.
				this.firmwareLabel.Text = string.Format("{0}", text3);
				this.connectButton.Enabled = true;
				// ConnectButton_Click compares against this caption. Selecting index 1 produces
				// "Connect Device 2", and a click then opens pad index 1.
				this.connectButton.Text = string.Format("Connect Device {0}", this.deviceListBox.SelectedIndex + 1);
				// The real display size replaces this text only after OpenDevice succeeds.
				this.sizeLabel.Text = "Full-Size";
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Opens or closes the selected pad depending on the connect caption. In both cases it then
		/// clears the info text and resets the capture and save controls.
		/// </summary>
		private void ConnectButton_Click(object sender, EventArgs e)
		{
			// The caption is the connection state: "Connect Device N" for the selected index
			// opens, and any other caption closes. DeviceListBox_SelectedIndexChanged, OpenDevice
			// and CloseDevice set it.
			bool flag = this.connectButton.Text == string.Format("Connect Device {0}", this.deviceListBox.SelectedIndex + 1);
			if (flag)
			{
				// OpenDevice reports its own errors and has no return value; the statements after
				// it run in either case.
				this.OpenDevice();
				this.serviceButton.Enabled = true;
				if (this.modelCode >= 31 && this.modelCode <= 33)
				{
					this.touchButton.Enabled = true;
				}
			}
			else
			{
				this.CloseDevice();
				this.scrollXTextBox.Enabled = false;
			}
			this.infoLabel.Text = "";
			this.modeButton.Enabled = true;
			this.saveGroupBox.Enabled = false;
			this.signatureDataGroupBox.Enabled = false;
			// Any state left from a running capture is dropped, so the next ConfirmButton_Click
			// starts from Idle.
			this.signatureState = MainWindow.SignatureState.Idle;
		}
		/// <summary>
		/// Errors after the first open attempt are shown by the outer handler, and the finally
		/// restores the cursor.
		/// </summary>
		private void OpenDevice()
		{
			try
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					try
					{
						// The list index is passed as the pad index, the same index that
						// DeviceGetInfo used.
						this.STPad.DeviceOpen(this.deviceListBox.SelectedIndex);
					}
					catch (STPadLibNet.STPadException ex)
					{
						STPadLibNet.STPadException ex2 = ex;
						// On error code -22 the list is rebuilt and, if at least one pad is
						// listed, index 0 is opened instead of the old selection. If that second
						// open fails, the exception leaves this catch and the outer handler shows
						// it. In every other case the error is shown and the method returns; the
						// finally still restores the cursor.
						if (ex2.ErrorCode == -22)
						{
							this.RefreshDeviceList(this, EventArgs.Empty);
							if (this.deviceListBox.Items[0].ToString() == "Device 1")
							{
								// After the rebuild the first entry is selected, so the statements
								// below use SelectedIndex 0 and the caption becomes "Disconnect
								// Device 1".
								this.STPad.DeviceOpen(0);
								ex2 = null;
							}
						}
						if (ex2 != null)
						{
							DialogResult dialogResult = MessageBox.Show(ex2.Message);
							return;
						}
					}
					// -1 marks both stored pages as not yet created, so the first PrepareSignature
					// after each open builds them again.
					this.signTarget = (STPadLibNet.DisplayTarget)(-1);
					this.textTarget = (STPadLibNet.DisplayTarget)(-1);
					// Most handlers that write to the pad return early unless this flag is true.
					this.deviceOpen = true;
					// The new caption no longer matches "Connect Device N", so the next click
					// closes the pad.
					this.connectButton.Text = string.Format("Disconnect Device {0}", this.deviceListBox.SelectedIndex + 1);
					// Configuration, refresh and the list are locked while a pad is open, so the
					// selected index keeps naming the open pad.
					this.configButton.Enabled = false;
					this.refreshButton.Enabled = false;
					this.eraseButton.Enabled = true;
					this.startButton.Enabled = true;
					this.cancelHotspotId = -1;
					this.retryButton.Enabled = false;
					this.retryHotspotId = -1;
					this.stopButton.Enabled = false;
					this.confirmButton.Enabled = false;
					this.confirmHotspotId = -1;
					this.deviceListBox.Enabled = false;
					// The timer, LED, area, display image, display and service controls become
					// usable.
					this.timerGroupBox.Enabled = true;
					this.ledGreenCheckBox.Enabled = true;
					this.ledYellowCheckBox.Enabled = true;
					this.sensorGroupBox.Enabled = true;
					this.displayImageGroupBox.Enabled = true;
					this.displayGroupBox.Enabled = true;
					this.serviceGroupBox.Enabled = true;
					if (this.modelCode >= 31 && this.modelCode <= 33)
					{
						this.touchGroupBox.Enabled = true;
					}
					// The pen colour button is offered only for model codes 11–12.
					if (this.modelCode >= 11 && this.modelCode <= 12)
					{
						this.penLabel.Enabled = true;
						this.penColorButton.Enabled = true;
					}
					else
					{
						this.penLabel.Enabled = false;
						this.penColorButton.Enabled = false;
					}
					this.overlayGroupBox.Enabled = true;
					// The scroll boxes are enabled only when the target is taller than the visible
					// display. X scrolling is offered only for model codes 31–33.
					if (this.STPad.DisplayTargetHeight - this.STPad.DisplayHeight > 0)
					{
						this.scrollYTextBox.Enabled = true;
						if (this.modelCode >= 31 && this.modelCode <= 33)
						{
							this.scrollXTextBox.Enabled = true;
						}
						int num = 0;
						int num2 = 0;
						// DisplayGetScrollPos fills X and then Y, so num is X and num2 is Y.
						this.STPad.DisplayGetScrollPos(ref num, ref num2);
						this.scrollYTextBox.Text = string.Format("{0}", num2);
						this.scrollXTextBox.Text = string.Format("{0}", num);
					}
					// This passes on the variant computed in DeviceListBox_SelectedIndexChanged.
					// Until a pad is opened the options dialog stays at Standard.
					this.signOptions.UpdateForDeviceState(this.signatureVariant);
					// ApplyFont checks only initializing, so the font and its colour reach the pad
					// here. ConfigurePen now passes its deviceOpen check and sends pen and colour.
					this.ApplyFont();
					this.ConfigurePen();
					// Assigning the index raises SampleRateComboBox_SelectedIndexChanged, which
					// writes the same mode back to the pad. The combo has four entries, so the
					// mode must be 0–3.
					STPadLibNet.SampleRate sampleRateMode = this.STPad.SensorGetSampleRateMode();
					this.sampleRateComboBox.SelectedIndex = (int)sampleRateMode;
					// The visible display size and the full target size are shown separately. The
					// scroll boxes above were enabled from the difference between their heights.
					this.sizeLabel.Text = string.Format("{0}x{1}", this.STPad.DisplayWidth, this.STPad.DisplayHeight);
					this.targetSizeLabel.Text = string.Format("Target: {0}x{1}", this.STPad.DisplayTargetWidth, this.STPad.DisplayTargetHeight);
				}
				catch (STPadLibNet.STPadException ex)
				{
					DialogResult dialogResult2 = MessageBox.Show(ex.Message);
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Closes the selected pad and returns every pad-related control to its closed state,
		/// including removing the "Stored N" entries from both overlay lists. If DeviceClose
		/// throws, the message is shown, the rest of that try is skipped, and the area list is
		/// still cleared.
		/// </summary>
		private void CloseDevice()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				this.STPad.DeviceClose(this.deviceListBox.SelectedIndex);
				this.deviceOpen = false;
				// The caption goes back to "Connect Device N", so the next click on the same entry
				// opens it again.
				this.connectButton.Text = string.Format("Connect Device {0}", this.deviceListBox.SelectedIndex + 1);
				this.configButton.Enabled = true;
				this.refreshButton.Enabled = true;
				this.deviceListBox.Enabled = true;
				this.ledGreenCheckBox.Enabled = false;
				this.ledYellowCheckBox.Enabled = false;
				this.timerGroupBox.Enabled = false;
				this.sensorGroupBox.Enabled = false;
				this.displayGroupBox.Enabled = false;
				this.displayImageGroupBox.Enabled = false;
				this.overlayGroupBox.Enabled = false;
				this.startButton.Text = "Start capturing";
				this.startButton.Enabled = false;
				this.retryButton.Enabled = false;
				this.stopButton.Enabled = false;
				this.confirmButton.Enabled = false;
				this.eraseButton.Enabled = false;
				this.signOptions.UpdateForDeviceState(MainWindow.SignatureVariant.Standard);
				// The LED boxes go back to yellow on and green off. Their CheckedChanged handlers
				// update the picture, and nothing is sent to the pad.
				this.ledYellowCheckBox.CheckState = CheckState.Checked;
				this.ledGreenCheckBox.CheckState = CheckState.Unchecked;
				this.serviceGroupBox.Enabled = false;
				this.touchGroupBox.Enabled = false;
				// Entries after the first six are "Stored N" pages added by SetDisplayTarget. The
				// selection is reset first so no removed item stays selected.
				if (this.contentComboBox.SelectedIndex > 5)
				{
					this.contentComboBox.SelectedIndex = 0;
				}
				while (this.contentComboBox.Items.Count > 6)
				{
					this.contentComboBox.Items.RemoveAt(this.contentComboBox.Items.Count - 1);
				}
				if (this.targetComboBox.SelectedIndex > 5)
				{
					this.targetComboBox.SelectedIndex = 0;
				}
				while (this.targetComboBox.Items.Count > 6)
				{
					this.targetComboBox.Items.RemoveAt(this.targetComboBox.Items.Count - 1);
				}
				// The label returns to its designer text.
				this.targetSizeLabel.Text = "Target: 2.00";
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
			// This is a separate try so the UI reset above happens even if clearing fails. Errors
			// here are dropped.
			try
			{
				this.ClearHotspots();
			}
			catch
			{
			}
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Clears everything drawn on the pad display. The shown signature can no longer be saved,
		/// so both save groups are disabled.
		/// </summary>
		private void EraseButton_Click(object sender, EventArgs e)
		{
			try
			{
				this.STPad.DisplayErase();
				this.saveGroupBox.Enabled = false;
				this.signatureDataGroupBox.Enabled = false;
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		private void ModeButton_Click(object sender, EventArgs e)
		{
			// Both pad calls ignore all errors, so switching mode also works without an open pad.
			try
			{
				this.STPad.DisplayErase();
			}
			catch
			{
			}
			try
			{
				this.ClearHotspots();
			}
			catch
			{
			}
			// A mode switch also withdraws saving of any earlier capture.
			this.saveGroupBox.Enabled = false;
			this.signatureDataGroupBox.Enabled = false;
			// The window width is the mode flag, with 1125 meaning the wide layout. The caption
			// set here is what ToggleCapture and HandleSensorHotSpotPressed test.
			if (this.Width != 1125)
			{
				// At 1125 pixels the right-hand columns are visible; the timer, area, LED, display
				// and overlay groups start at x 697. At 697 they are cut off.
				this.Width = 1125;
				this.modeButton.Text = "Set Fist-Scaling Mode";
			}
			else
			{
				this.Width = 697;
				this.modeButton.Text = "Set Scaling Mode";
			}
		}
		/// <summary>
		/// Applies the typed scroll speed to the open pad. Each keystroke raises TextChanged, so
		/// typing 1200 into an empty box sends 1, 12, 120 and 1200 in turn.
		/// </summary>
		private void ScrollSpeedTextBox_TextChanged(object sender, EventArgs e)
		{
			if (!this.deviceOpen)
			{
				return;
			}
			try
			{
				// Empty text is skipped, and the mask limits the value to 0–9999.
				if (this.scrollSpeedTextBox.Text.Trim() != "")
				{
					this.STPad.DisplayScrollSpeed = int.Parse(this.scrollSpeedTextBox.Text);
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
		}
		private void ServiceButton_Click(object sender, EventArgs e)
		{
			// This starts service 1. TouchButton_Click starts service 0 and keeps a dialog open.
			this.STPad.DeviceStartService(1);
			// The message is only a notice for the user, and its result is not used.
			DialogResult dialogResult = MessageBox.Show("The SERVICE PANEL instance will be closed,\n when the selected device is disconnected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		private void TouchButton_Click(object sender, EventArgs e)
		{
			if (this.modelCode >= 31 && this.modelCode <= 33)
			{
				this.STPad.DeviceStartService(0);
				// The dialog is kept in a field so HandleDeviceDisconnected can close it when the
				// pad goes away.
				this.serviceMessageBox = new PadServiceMessageBox();
				// ShowDialog blocks this handler but keeps processing messages. The Invoke in
				// OnDeviceDisconnected can therefore still run HandleDeviceDisconnected and close
				// this dialog.
				DialogResult dialogResult = this.serviceMessageBox.ShowDialog(this);
			}
		}
		private void PreviewBackColorButton_Click(object sender, EventArgs e)
		{
			this.colorDialog.Color = this.previewBackColorButton.BackColor;
			bool flag = this.colorDialog.ShowDialog() == DialogResult.OK;
			if (flag)
			{
				this.previewBackColorButton.BackColor = this.colorDialog.Color;
			}
			// The colour is pushed to the preview even when the dialog was cancelled, but only
			// while a preview window exists.
			flag = (this.captureWindow != null && !this.captureWindow.IsDisposed);
			if (flag)
			{
				this.captureWindow.SetControlBackColor(this.previewBackColorButton.BackColor);
			}
		}
		/// <summary>
		/// This follows the same flow as the background colour button, for the rectangle colour.
		/// </summary>
		private void PreviewRectColorButton_Click(object sender, EventArgs e)
		{
			this.colorDialog.Color = this.previewRectColorButton.BackColor;
			bool flag = this.colorDialog.ShowDialog() == DialogResult.OK;
			if (flag)
			{
				this.previewRectColorButton.BackColor = this.colorDialog.Color;
			}
			flag = (this.captureWindow != null && !this.captureWindow.IsDisposed);
			if (flag)
			{
				this.captureWindow.SetControlRectColor(this.previewRectColorButton.BackColor);
			}
		}
		/// <summary>
		/// This follows the same flow as the background colour button, for the pen colour.
		/// </summary>
		private void PreviewPenColorButton_Click(object sender, EventArgs e)
		{
			this.colorDialog.Color = this.previewPenColorButton.BackColor;
			bool flag = this.colorDialog.ShowDialog() == DialogResult.OK;
			if (flag)
			{
				this.previewPenColorButton.BackColor = this.colorDialog.Color;
			}
			flag = (this.captureWindow != null && !this.captureWindow.IsDisposed);
			if (flag)
			{
				this.captureWindow.SetControlPenColor(this.previewPenColorButton.BackColor);
			}
		}
		private void PreviewPenWidthComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.initializing || this.captureWindow == null || this.captureWindow.IsDisposed)
			{
				return;
			}
			// Indices 0–5 are passed unchanged and 6–10 map to -1 through -5; for example, index 8
			// sends -3.
			switch (this.previewPenWidthComboBox.SelectedIndex)
			{
			case 6:
				this.captureWindow.SetControlPenWidth(-1);
				return;
			case 7:
				this.captureWindow.SetControlPenWidth(-2);
				return;
			case 8:
				this.captureWindow.SetControlPenWidth(-3);
				return;
			case 9:
				this.captureWindow.SetControlPenWidth(-4);
				return;
			case 10:
				this.captureWindow.SetControlPenWidth(-5);
				return;
			default:
				this.captureWindow.SetControlPenWidth(this.previewPenWidthComboBox.SelectedIndex);
				return;
			}
		}
		/// <summary>
		/// The index is passed unchanged, so the five entries send 0 through 4.
		/// </summary>
		private void PreviewMirrorComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.initializing || this.captureWindow == null || this.captureWindow.IsDisposed)
			{
				return;
			}
			this.captureWindow.SetControlMirrorDisplay(this.previewMirrorComboBox.SelectedIndex);
		}
		private void CaptureWindowButton_Click(object sender, EventArgs e)
		{
			// A new preview window owned by this form is created on each click. The pen width and
			// mirror handlers are called directly to push the current choices.
			this.captureWindow = new CaptureWindow(this.STPad);
			this.captureWindow.SetControlBackColor(this.previewBackColorButton.BackColor);
			this.captureWindow.SetControlRectColor(this.previewRectColorButton.BackColor);
			this.captureWindow.SetControlPenColor(this.previewPenColorButton.BackColor);
			// These direct calls run after captureWindow is set and initializing is false, so
			// neither handler returns early.
			this.PreviewPenWidthComboBox_SelectedIndexChanged(this, EventArgs.Empty);
			this.PreviewMirrorComboBox_SelectedIndexChanged(this, EventArgs.Empty);
			// An owned form stays in front of its owner and is closed together with it.
			this.captureWindow.Owner = this;
			try
			{
				// Without an open pad the size cannot be read, and the window keeps its default
				// size.
				this.captureWindow.Size = new Size(this.STPad.DisplayWidth, this.STPad.DisplayHeight);
			}
			catch
			{
			}
			// Show is modeless, so the main form stays usable while the preview is open.
			this.captureWindow.Show();
		}
		private void TimerButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Any caption other than "Start Timer" stops the timer. HandleSensorTimeoutOccured
				// restores the caption.
				if (this.timerButton.Text != "Start Timer")
				{
					// SensorStopTimer is called before the caption changes. A failure keeps the
					// "Stop Timer" caption, and the next click tries to stop again.
					this.STPad.SensorStopTimer();
					this.timerButton.Text = "Start Timer";
				}
				else
				{
					// Both distances are required. The option index 0–2 is cast to TimerOption.
					if (this.timerStartTextBox.Text == "" || this.timerPenUpTextBox.Text == "")
					{
						MessageBox.Show("Minimum distance and minimum point distance must be specified!");
					}
					else
					{
						this.STPad.SensorStartTimer(int.Parse(this.timerStartTextBox.Text), int.Parse(this.timerPenUpTextBox.Text), (STPadLibNet.TimerOption)this.timerOptionComboBox.SelectedIndex);
						// The caption changes only after the timer has started, and it decides
						// what the next click does.
						this.timerButton.Text = "Stop Timer";
					}
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
		}
		private void LedDefaultCheckBox_Click(object sender, EventArgs e)
		{
			// Click is raised only by user input, so the LED Click handlers send to the pad only
			// when the user toggles a box.
			this.STPad.DeviceLedDefaultFlag = (this.ledDefaultCheckBox.CheckState == CheckState.Checked);
		}
		/// <summary>
		/// CheckedChanged also fires on programmatic changes. The LED picture therefore follows the
		/// state set by StartSignature, StopButton_Click and the others, without anything being
		/// sent to the pad.
		/// </summary>
		private void LedYellowCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateLedImage();
		}
		/// <summary>
		/// CheckBox toggles its state before raising Click, so SetDeviceLed reads the new state.
		/// </summary>
		private void LedYellowCheckBox_Click(object sender, EventArgs e)
		{
			this.SetDeviceLed();
		}
		private void LedGreenCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateLedImage();
		}
		private void LedGreenCheckBox_Click(object sender, EventArgs e)
		{
			this.SetDeviceLed();
		}
		private void UpdateLedImage()
		{
			// Yellow counts 1 and green counts 2 (Checked is 1), so both on gives 1 + 2 = 3. The
			// boxes are two-state, so only 0–3 occur; any other value leaves the picture
			// unchanged.
			int num = (int)this.ledYellowCheckBox.CheckState + (int)this.ledGreenCheckBox.CheckState * 2;
			switch (num)
			{
			case 0:
				this.ledPictureBox.Image = ResourceAssets.LedOff;
				return;
			case 1:
				this.ledPictureBox.Image = ResourceAssets.LedYellow;
				return;
			case 2:
				this.ledPictureBox.Image = ResourceAssets.LedGreen;
				return;
			case 3:
				this.ledPictureBox.Image = ResourceAssets.LedYellowGreen;
				return;
			default:
				return;
			}
		}
		private void SetDeviceLed()
		{
			try
			{
				// This uses the same encoding as UpdateLedImage, cast to LedColorFlag. It is sent
				// only while a pad is open.
				STPadLibNet.LedColorFlag led = (STPadLibNet.LedColorFlag)((int)this.ledYellowCheckBox.CheckState + (int)this.ledGreenCheckBox.CheckState * 2);
				if (this.deviceOpen)
				{
					this.STPad.DeviceSetLed(led);
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		private void HotspotTypeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The firmware is read from the pad on every user change, so the 1.8 cut-off is
			// checked against the selected pad.
			string version = this.STPad.DeviceGetVersion(this.deviceListBox.SelectedIndex);
			bool flag;
			// The last entry of the current list means delete. That is index 3 of four for model
			// codes below 31, index 1 of two for codes 31 and up before firmware 1.8, and index 5
			// of six from 1.8 on. Any other entry adds an area. HotspotButton_Click repeats this
			// condition, and both must agree or the button caption will not match what a click
			// does.
			if ((this.modelCode >= 31 || this.hotspotTypeComboBox.SelectedIndex != 3) && (this.modelCode < 31 || decimal.Parse(version, System.Globalization.CultureInfo.InvariantCulture) - new decimal(18, 0, 0, false, 1) >= new decimal(0) || this.hotspotTypeComboBox.SelectedIndex != 1))
			{
				// Worked cases: model code 32 with firmware 1.9 gives "Delete" only for index 5.
				// With firmware 1.7, index 1 gives "Delete". Model code 11 gives "Delete" for
				// index 3.
				if (this.modelCode >= 31 && decimal.Parse(version, System.Globalization.CultureInfo.InvariantCulture) - new decimal(18, 0, 0, false, 1) >= new decimal(0))
				{
					flag = (this.hotspotTypeComboBox.SelectedIndex != 5);
				}
				else
				{
					flag = true;
				}
			}
			else
			{
				flag = false;
			}
			if (flag)
			{
				this.hotspotButton.Text = "Add";
				return;
			}
			this.hotspotButton.Text = "Delete";
		}
		private void HotspotButton_Click(object sender, EventArgs e)
		{
			try
			{
				string version = this.STPad.DeviceGetVersion(this.deviceListBox.SelectedIndex);
				bool flag;
				// This is the same add/delete decision as in
				// HotspotTypeComboBox_SelectionChangeCommitted. Change both together.
				if ((this.modelCode >= 31 || this.hotspotTypeComboBox.SelectedIndex != 3) && (this.modelCode < 31 || decimal.Parse(version, System.Globalization.CultureInfo.InvariantCulture) - new decimal(18, 0, 0, false, 1) >= new decimal(0) || this.hotspotTypeComboBox.SelectedIndex != 1))
				{
					if (this.modelCode >= 31 && decimal.Parse(version, System.Globalization.CultureInfo.InvariantCulture) - new decimal(18, 0, 0, false, 1) >= new decimal(0))
					{
						flag = (this.hotspotTypeComboBox.SelectedIndex != 5);
					}
					else
					{
						flag = true;
					}
				}
				else
				{
					flag = false;
				}
				// "Delete" clears every area on the pad and in the local list. No single area can
				// be removed here.
				if (!flag)
				{
					this.ClearHotspots();
				}
				else
				{
					// Empty boxes are refused before any value is parsed.
					if (this.hotspotLeftTextBox.Text == "" || this.hotspotTopTextBox.Text == "" || this.hotspotWidthTextBox.Text == "" || this.hotspotHeightTextBox.Text == "")
					{
						DialogResult dialogResult = MessageBox.Show("You must at least specify Top, Left, Width, and Height.");
						return;
					}
					int num;
					if (this.hotspotTypeComboBox.SelectedIndex == 0)
					{
						// short.Parse is enough here because the masks allow at most four digits.
						num = this.STPad.SensorAddHotSpot((int)short.Parse(this.hotspotLeftTextBox.Text), (int)short.Parse(this.hotspotTopTextBox.Text), (int)short.Parse(this.hotspotWidthTextBox.Text), (int)short.Parse(this.hotspotHeightTextBox.Text));
					}
					else
					{
						// Entries after the first add scroll areas. The ScrollOption passed is the
						// index minus one, so the second entry sends 0.
						num = this.STPad.SensorAddScrollHotSpot((int)short.Parse(this.hotspotLeftTextBox.Text), (int)short.Parse(this.hotspotTopTextBox.Text), (int)short.Parse(this.hotspotWidthTextBox.Text), (int)short.Parse(this.hotspotHeightTextBox.Text), (STPadLibNet.ScrollOption)(this.hotspotTypeComboBox.SelectedIndex - 1));
					}
					// The returned id is shown 1-based. SetHotspotMode passes the combo index as
					// the hotspot id, so entries must stay in the order their ids were returned.
					// ClearHotspots empties the list along with the pad's areas.
					this.hotspotComboBox.SelectedIndex = this.hotspotComboBox.Items.Add(string.Format("Area {0}", num + 1));
					// The area and mode combos are enabled once at least one area exists.
					this.hotspotComboBox.Enabled = true;
					// Selecting mode index 1 fires SetHotspotMode for the area just added.
					this.hotspotModeComboBox.SelectedIndex = 1;
					this.hotspotModeComboBox.Enabled = true;
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message);
			}
		}
		private void ClearHotspots()
		{
			try
			{
				this.STPad.SensorClearHotSpots();
			}
			catch (STPadLibNet.STPadException ex)
			{
				// Error code -22 is swallowed so the local reset below still runs. Any other pad
				// error is rethrown before anything is reset.
				if (ex.ErrorCode != -22)
				{
					throw ex;
				}
			}
			// An id of -1 never matches a pressed area, so presses are ignored until
			// PrepareSignature assigns new ids.
			this.cancelHotspotId = -1;
			this.retryHotspotId = -1;
			this.confirmHotspotId = -1;
			// Clearing the items sets SelectedIndex to -1. The SelectedIndexChanged this raises
			// reaches SetHotspotMode, which returns.
			this.hotspotComboBox.Items.Clear();
			this.hotspotComboBox.Enabled = false;
			// The area list is already empty, so the SelectedIndexChanged this raises returns
			// early in SetHotspotMode without calling the pad.
			this.hotspotModeComboBox.SelectedIndex = 1;
			this.hotspotModeComboBox.Enabled = false;
		}
		private void HotspotComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetHotspotMode();
		}
		private void HotspotModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.SetHotspotMode();
		}
		/// <summary>
		/// Sends the chosen mode for the chosen area. Worked example: with "Area 1" and "Area 2"
		/// listed, choosing the second entry and mode index 2 sends HotSpotMode 2 for id 1.
		/// </summary>
		private void SetHotspotMode()
		{
			// Either list can be empty, for example right after ClearHotspots.
			if (this.hotspotComboBox.SelectedIndex < 0 || this.hotspotModeComboBox.SelectedIndex < 0)
			{
				return;
			}
			try
			{
				this.STPad.SensorSetHotspotMode((STPadLibNet.HotSpotMode)this.hotspotModeComboBox.SelectedIndex, this.hotspotComboBox.SelectedIndex);
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
		}
		private void SampleRateComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This is suppressed during construction. Otherwise it also runs when OpenDevice
			// copies the pad's mode into the combo.
			if (this.initializing)
			{
				return;
			}
			try
			{
				this.STPad.SensorSetSampleRateMode((STPadLibNet.SampleRate)this.sampleRateComboBox.SelectedIndex);
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// ConfigurePen runs even if the dialog was cancelled, and then resends the unchanged
		/// colour.
		/// </summary>
		private void PenColorButton_Click(object sender, EventArgs e)
		{
			this.colorDialog.Color = this.penColorButton.BackColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				this.penColorButton.BackColor = this.colorDialog.Color;
			}
			this.ConfigurePen();
		}
		private void PenComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ConfigurePen();
		}
		/// <summary>
		/// Sends pen number and colour to the open pad under a wait cursor. Errors are shown, and
		/// the cursor is still restored.
		/// </summary>
		private void ConfigurePen()
		{
			if (!this.deviceOpen)
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// This sends the 1-based position of the pen entry, so the first entry sends 1.
				this.STPad.DisplayConfigPen(this.penComboBox.SelectedIndex + 1, this.penColorButton.BackColor);
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		private void BacklightComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.deviceOpen)
			{
				return;
			}
			try
			{
				// The index is cast straight to BacklightMode, so the four entries send 0 to 3.
				this.STPad.DisplaySetBacklight((STPadLibNet.BacklightMode)this.backlightComboBox.SelectedIndex);
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		private void RotationComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.deviceOpen)
			{
				return;
			}
			// Index 0 or 1 becomes 0 or 180.
			this.STPad.DisplayRotation = this.rotationComboBox.SelectedIndex * 180;
		}
		private void ContentComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 sends text, 1 an image, 2 erases a rect and 5 sets the overlay rect. Every
			// other index loads a stored page (see SendButton_Click) and needs no position, size
			// or font.
			switch (this.contentComboBox.SelectedIndex)
			{
			case 0:
				this.EnablePositionControls(true);
				// In text mode 0 the text is placed at a point, so width and height are not
				// needed.
				if (this.textModeComboBox.SelectedIndex == 0)
				{
					this.EnableSizeControls(false);
				}
				else
				{
					this.EnableSizeControls(true);
				}
				this.imageComboBox.Enabled = false;
				this.EnableFontControls(true);
				this.sendButton.Text = "Send";
				return;
			// Images are placed by their top-left corner only, so the size boxes are off and the
			// image list is enabled.
			case 1:
				this.EnablePositionControls(true);
				this.EnableSizeControls(false);
				this.imageComboBox.Enabled = true;
				this.EnableFontControls(false);
				this.sendButton.Text = "Send";
				return;
			case 2:
				this.EnablePositionControls(true);
				this.EnableSizeControls(true);
				this.imageComboBox.Enabled = false;
				this.EnableFontControls(false);
				// Besides enabling controls, each branch sets the send caption: "Send" for text
				// and image, "Start" for erasing, "Go" for the overlay rect and "N/A" for
				// stored-page entries.
				this.sendButton.Text = "Start";
				return;
			case 5:
				this.EnablePositionControls(true);
				this.EnableSizeControls(true);
				this.imageComboBox.Enabled = false;
				this.EnableFontControls(false);
				this.sendButton.Text = "Go";
				return;
			default:
				this.EnablePositionControls(false);
				this.EnableSizeControls(false);
				this.imageComboBox.Enabled = false;
				this.EnableFontControls(false);
				this.sendButton.Text = "N/A";
				return;
			}
		}
		private void TargetComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The content logic runs first because every Enable* method forces controls off while
			// target index 3 is selected. SelectionChangeCommitted fires only for user choices, so
			// SetDisplayTarget can set SelectedIndex without re-entering here.
			this.ContentComboBox_SelectedIndexChanged(this, EventArgs.Empty);
			// Index 3 is the standby page. It is never passed to DisplaySetTarget, and scrolling
			// is reset and disabled.
			if (this.targetComboBox.SelectedIndex == 3)
			{
				// For the standby page the label shows the visible display size.
				this.targetSizeLabel.Text = string.Format("Target: {0}x{1}", this.STPad.DisplayWidth, this.STPad.DisplayHeight);
				this.scrollYTextBox.Enabled = false;
				this.scrollXTextBox.Enabled = false;
				this.scrollYTextBox.Text = "0";
				this.scrollXTextBox.Text = "0";
				return;
			}
			STPadLibNet.DisplayTarget displayTarget;
			// Both start at target 0. displayTarget2 keeps 0 if SetDisplayTarget throws, and the
			// catch below then shows the message.
			STPadLibNet.DisplayTarget displayTarget2 = displayTarget = (STPadLibNet.DisplayTarget)0;
			try
			{
				// Index 4 sends -1, index 5 sends -2, and indices 6 and up send N parsed from
				// "Stored N". Indices 0–2 pass through unchanged.
				if (this.targetComboBox.SelectedIndex >= 3)
				{
					if (this.targetComboBox.SelectedIndex == 4)
					{
						displayTarget = (STPadLibNet.DisplayTarget)(-1);
					}
					else
					{
						if (this.targetComboBox.SelectedIndex == 5)
						{
							displayTarget = (STPadLibNet.DisplayTarget)(-2);
						}
						else
						{
							string text = this.targetComboBox.Items[this.targetComboBox.SelectedIndex].ToString().Replace("Stored ", "");
							// For example, "Stored 7" becomes 7 once the prefix is removed.
							displayTarget = (STPadLibNet.DisplayTarget)int.Parse(text);
						}
					}
				}
				else
				{
					displayTarget = (STPadLibNet.DisplayTarget)this.targetComboBox.SelectedIndex;
				}
				displayTarget2 = this.SetDisplayTarget(displayTarget);
				// A fallback is reported only when something other than target 1 was requested and
				// target 1 came back.
				if (displayTarget != (STPadLibNet.DisplayTarget)1 && displayTarget2 == (STPadLibNet.DisplayTarget)1 && displayTarget != displayTarget2)
				{
					DialogResult dialogResult = MessageBox.Show("The selected target was not available. The \"First\" target was used instead!");
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Turns the X and Y boxes and their labels on or off. While the standby target (index 3)
		/// is selected they are always off.
		/// </summary>
		private void EnablePositionControls(bool flag)
		{
			if (this.targetComboBox.SelectedIndex == 3)
			{
				flag = false;
			}
			this.overlayLeftLabel.Enabled = flag;
			this.overlayLeftTextBox.Enabled = flag;
			this.overlayTopLabel.Enabled = flag;
			this.overlayTopTextBox.Enabled = flag;
		}
		/// <summary>
		/// Turns the width and height boxes and their labels on or off, with the same standby
		/// override.
		/// </summary>
		private void EnableSizeControls(bool flag)
		{
			if (this.targetComboBox.SelectedIndex == 3)
			{
				flag = false;
			}
			this.overlayWidthLabel.Enabled = flag;
			this.overlayWidthTextBox.Enabled = flag;
			this.overlayHeightLabel.Enabled = flag;
			this.overlayHeightTextBox.Enabled = flag;
		}
		/// <summary>
		/// Turns the font, style, text, text-mode and alignment controls on or off, with the same
		/// standby override.
		/// </summary>
		private void EnableFontControls(bool flag)
		{
			if (this.targetComboBox.SelectedIndex == 3)
			{
				flag = false;
			}
			this.fontComboBox.Enabled = flag;
			this.fontSizeLabel.Enabled = flag;
			this.fontSizeTextBox.Enabled = flag;
			this.boldCheckBox.Enabled = flag;
			this.underlineCheckBox.Enabled = flag;
			this.italicCheckBox.Enabled = flag;
			// The font colour stays off outside model codes 11–12, whatever flag says. The single
			// & evaluates both comparisons, and for two bools it gives the same result as &&.
			if (this.modelCode >= 11 & this.modelCode <= 12)
			{
				this.fontColorLabel.Enabled = flag;
				this.fontColorButton.Enabled = flag;
			}
			else
			{
				this.fontColorLabel.Enabled = false;
				this.fontColorButton.Enabled = false;
			}
			this.overlayTextBox.Enabled = flag;
			this.textModeComboBox.Enabled = flag;
			this.alignComboBox.Enabled = flag;
		}
		private STPadLibNet.DisplayTarget SetDisplayTarget(STPadLibNet.DisplayTarget target)
		{
			// Without an open pad nothing is sent and 0 is returned.
			if (!this.deviceOpen)
			{
				return (STPadLibNet.DisplayTarget)0;
			}
			// DisplaySetTarget is outside the try, so its errors reach the caller, whose handler
			// shows them.
			STPadLibNet.DisplayTarget displayTarget = this.STPad.DisplaySetTarget(target);
			try
			{
				if ((int)displayTarget >= 3)
				{
					string text = string.Format("Stored {0}", (int)displayTarget);
					// A returned target of 3 or more that differs from the request is a newly
					// created stored page. It is added as "Stored N" to both lists, and that
					// format must match the parsing in TargetComboBox_SelectionChangeCommitted and
					// SendButton_Click. A negative return leaves the selection unchanged.
					if (displayTarget != target)
					{
						// The content list gets the same entry, so the stored page can later be
						// loaded from it; SendButton_Click parses the number back.
						int index = this.contentComboBox.Items.Add(text);
						this.targetComboBox.SelectedIndex = this.targetComboBox.Items.Add(text);
					}
				}
				else
				{
					if ((int)displayTarget >= 0)
					{
						// Returned targets 0–2 select the matching entry directly; for example, 1
						// selects "First".
						this.targetComboBox.SelectedIndex = (int)displayTarget;
					}
				}
				this.targetSizeLabel.Text = string.Format("Target: {0}x{1}", this.STPad.DisplayWidth, this.STPad.DisplayHeight);
				// The scroll boxes are re-evaluated for the new target and turned off when it fits
				// the display.
				if (this.STPad.DisplayTargetHeight - this.STPad.DisplayHeight > 0)
				{
					this.scrollYTextBox.Enabled = true;
					if (this.modelCode >= 31 && this.modelCode <= 33)
					{
						this.scrollXTextBox.Enabled = true;
					}
				}
				else
				{
					this.scrollYTextBox.Enabled = false;
					this.scrollXTextBox.Enabled = false;
				}
				int num = 0;
				int num2 = 0;
				// The scroll boxes then show the new target's position. Their TextChanged handlers
				// compare it with the pad and send nothing back.
				this.STPad.DisplayGetScrollPos(ref num, ref num2);
				this.scrollYTextBox.Text = string.Format("{0}", num2);
				if (this.modelCode >= 31 && this.modelCode <= 33)
				{
					this.scrollXTextBox.Text = string.Format("{0}", num);
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
			return displayTarget;
		}
		private void ImageComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indices 0–4 are built-in images, 5 picks a file, 6 asks for a URL, and 7 and up are
			// entries added here. Setting SelectedIndex re-raises this handler, but the new index
			// is 7 or more, so the nested call only adjusts the style. An empty answer falls back
			// to index 0.
			if (this.imageComboBox.SelectedIndex > 4)
			{
				if (this.imageComboBox.SelectedIndex == 5)
				{
					this.openFileDialog.FileName = "";
					DialogResult dialogResult = this.openFileDialog.ShowDialog();
					if (this.openFileDialog.FileName != "")
					{
						// Items.Add returns 7 or more, and that index is selected at once.
						this.imageComboBox.SelectedIndex = this.imageComboBox.Items.Add(this.openFileDialog.FileName);
					}
					else
					{
						// A cancelled or empty choice goes back to the first built-in image.
						this.imageComboBox.SelectedIndex = 0;
					}
				}
				else
				{
					if (this.imageComboBox.SelectedIndex == 6)
					{
						DialogResult dialogResult = this.urlPrompt.ShowDialog();
						if (this.urlPrompt.TextBoxURL.Text != "")
						{
							this.imageComboBox.SelectedIndex = this.imageComboBox.Items.Add(this.urlPrompt.TextBoxURL.Text);
						}
						else
						{
							this.imageComboBox.SelectedIndex = 0;
						}
					}
				}
			}
			// Added entries switch the box to editable so the path can be changed. SendImage and
			// SetStandbyImage read Text.
			if (this.imageComboBox.SelectedIndex > 4)
			{
				this.imageComboBox.DropDownStyle = ComboBoxStyle.DropDown;
				return;
			}
			this.imageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		}
		private void FontComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ApplyFont();
		}
		/// <summary>
		/// The size is applied when focus leaves the box, not on every keystroke.
		/// </summary>
		private void FontSizeTextBox_Leave(object sender, EventArgs e)
		{
			this.ApplyFont();
		}
		private void BoldCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.ApplyFont();
		}
		private void UnderlineCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.ApplyFont();
		}
		private void ItalicCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.ApplyFont();
		}
		private void FontColorButton_Click(object sender, EventArgs e)
		{
			this.colorDialog.Color = this.fontColorButton.BackColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				this.fontColorButton.BackColor = this.colorDialog.Color;
			}
			this.ApplyFont();
		}
		private void ApplyFont()
		{
			// This is skipped during construction. OpenDevice calls it after opening so the pad
			// gets the current font.
			if (this.initializing)
			{
				return;
			}
			if (this.fontSizeTextBox.Text == "")
			{
				DialogResult dialogResult = MessageBox.Show("You must specify the font size of the text.");
				return;
			}
			try
			{
				// A FontFamily is built from the selected or typed name. The same family is used
				// for the pad font and for the preview text box.
				System.Drawing.FontFamily fontFamily = new System.Drawing.FontFamily(this.fontComboBox.Text);
				System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;
				// A style is added only if the family supports it, so a checked box can have no
				// effect.
				if (this.boldCheckBox.Checked && fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Bold))
				{
					fontStyle |= System.Drawing.FontStyle.Bold;
				}
				if (this.underlineCheckBox.Checked && fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Underline))
				{
					fontStyle |= System.Drawing.FontStyle.Underline;
				}
				if (this.italicCheckBox.Checked && fontFamily.IsStyleAvailable(System.Drawing.FontStyle.Italic))
				{
					fontStyle |= System.Drawing.FontStyle.Italic;
				}
				// The size mask allows up to three digits, so sizes from 0 to 999 points are
				// passed.
				System.Drawing.Font font = new System.Drawing.Font(fontFamily, float.Parse(this.fontSizeTextBox.Text), fontStyle);
				this.STPad.DisplaySetFont(font);
				// The font colour is kept in the colour button's background, which serves as its
				// only storage.
				this.STPad.DisplaySetFontColor(this.fontColorButton.BackColor);
				this.overlayTextBox.ForeColor = this.fontColorButton.BackColor;
				// The preview box keeps its own size and takes only the family and style.
				this.overlayTextBox.Font = new System.Drawing.Font(fontFamily, this.overlayTextBox.Font.Size, fontStyle);
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message);
			}
		}
		private void TextModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Mode 0 places text at a point and needs no size. The other modes fit text into a
			// rect.
			if (this.textModeComboBox.SelectedIndex == 0)
			{
				this.overlayWidthLabel.Enabled = false;
				this.overlayWidthTextBox.Enabled = false;
				this.overlayHeightLabel.Enabled = false;
				this.overlayHeightTextBox.Enabled = false;
				return;
			}
			this.overlayWidthLabel.Enabled = true;
			this.overlayWidthTextBox.Enabled = true;
			this.overlayHeightLabel.Enabled = true;
			this.overlayHeightTextBox.Enabled = true;
		}
		/// <summary>
		/// Routes the overlay request by target and then by content. Content entries 3 and 4 load
		/// targets 0 and 1 from store, and entries from 6 on load a stored page.
		/// </summary>
		private void SendButton_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Index 3 is the standby target and goes to SetStandbyImage whatever the content.
			if (this.targetComboBox.SelectedIndex == 3)
			{
				this.SetStandbyImage();
			}
			else
			{
				if (this.contentComboBox.SelectedIndex == 0)
				{
					this.SendText();
				}
				else
				{
					if (this.contentComboBox.SelectedIndex == 1)
					{
						this.SendImage();
					}
					else
					{
						if (this.contentComboBox.SelectedIndex == 2)
						{
							this.EraseRect();
						}
						else
						{
							if (this.contentComboBox.SelectedIndex == 5)
							{
								this.SetOverlayRect();
							}
							else
							{
								this.Cursor = Cursors.WaitCursor;
								STPadLibNet.DisplayTarget displayTarget = (STPadLibNet.DisplayTarget)0;
								// Indices 3 and 4 map to targets 0 and 1. From index 6 on, N is
								// parsed from "Stored N".
								if (this.contentComboBox.SelectedIndex < 6)
								{
									// Index 3 gives 3 − 3 = 0, and index 4 gives 1.
									displayTarget = (STPadLibNet.DisplayTarget)(this.contentComboBox.SelectedIndex - 3);
								}
								else
								{
									string text = this.contentComboBox.Items[this.contentComboBox.SelectedIndex].ToString().Replace("Stored ", "");
									displayTarget = (STPadLibNet.DisplayTarget)int.Parse(text);
								}
								try
								{
									this.STPad.DisplaySetImageFromStore(displayTarget);
								}
								catch (STPadLibNet.STPadException ex)
								{
									DialogResult dialogResult = MessageBox.Show(ex.Message);
								}
								// The scroll position is read after loading, outside the try, and
								// copied into the scroll boxes.
								int num = 0;
								int num2 = 0;
								this.STPad.DisplayGetScrollPos(ref num, ref num2);
								this.scrollYTextBox.Text = string.Format("{0}", num2);
								if (this.modelCode >= 31 && this.modelCode <= 33)
								{
									this.scrollXTextBox.Text = string.Format("{0}", num);
								}
							}
						}
					}
				}
				// The wait cursor is reset here for all content paths. The standby path resets it
				// inside SetStandbyImage.
				this.Cursor = Cursors.Default;
			}
		}
		private void SetStandbyImage()
		{
			string text = "";
			// Content index 1 stores the chosen image and index 2 passes null. Every other index
			// is refused.
			if (this.contentComboBox.SelectedIndex == 1)
			{
				// The words "text" and "bitmap" are used only in the confirmation message.
				text = "text";
			}
			else
			{
				if (this.contentComboBox.SelectedIndex == 2)
				{
					text = "bitmap";
				}
				else
				{
					MessageBox.Show("You cannot store an empty page!");
					return;
				}
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				string arg = "";
				// DisplayGetStandbyId returns how many standby pages are stored and fills arg with
				// the id text shown in the question.
				int num = this.STPad.DisplayGetStandbyId(ref arg);
				// When standby pages are already stored, the user must confirm replacing them; arg
				// receives the id text. For example, num 3 gives "the 3 standby pages".
				if (num > 0)
				{
					string arg2 = "the first standby page";
					if (num > 1)
					{
						arg2 = string.Format("the {0} standby pages", num);
					}
					if (MessageBox.Show(string.Concat(new string[]
					{
						"Are you sure you want to use the current ",
						text,
						" as standby screen?\n This will replace ",
						arg2,
						" with \"",
						arg,
						"\"."
					}), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
					{
						return;
					}
				}
				// Built-in images (indices 0–4) come from the set for the pad's model family.
				// Added file or URL entries pass the box text as a path.
				if (this.contentComboBox.SelectedIndex == 1)
				{
					if (this.imageComboBox.SelectedIndex < 5)
					{
						Bitmap standbyImage = null;
						if (this.modelCode >= 11 && this.modelCode <= 12)
						{
							switch (this.imageComboBox.SelectedIndex)
							{
							case 0:
								standbyImage = ResourceAssets.Example1_omega;
								break;
							case 1:
								standbyImage = ResourceAssets.Example2_omega;
								break;
							case 2:
								standbyImage = ResourceAssets.Example3_omega;
								break;
							case 3:
								standbyImage = ResourceAssets.Example4_omega;
								break;
							case 4:
								standbyImage = ResourceAssets.Logo_omega;
								break;
							}
						}
						else
						{
							if (this.modelCode >= 31 && this.modelCode <= 33)
							{
								switch (this.imageComboBox.SelectedIndex)
								{
								case 0:
									standbyImage = ResourceAssets.Example1_alpha;
									break;
								case 1:
									standbyImage = ResourceAssets.Example2_alpha;
									break;
								case 2:
									standbyImage = ResourceAssets.Example3_alpha;
									break;
								case 3:
									standbyImage = ResourceAssets.Example4_alpha;
									break;
								case 4:
									standbyImage = ResourceAssets.Logo_alpha;
									break;
								}
							}
							else
							{
								switch (this.imageComboBox.SelectedIndex)
								{
								case 0:
									standbyImage = ResourceAssets.Example1_sigma;
									break;
								case 1:
									standbyImage = ResourceAssets.Example2_sigma;
									break;
								case 2:
									standbyImage = ResourceAssets.Example3_sigma;
									break;
								case 3:
									standbyImage = ResourceAssets.Example4_sigma;
									break;
								case 4:
									standbyImage = ResourceAssets.Logo_sigma;
									break;
								}
							}
						}
						this.STPad.DisplaySetStandbyImage(standbyImage);
					}
					else
					{
						this.STPad.DisplaySetStandbyImageFromFile(this.imageComboBox.Text);
					}
				}
				else
				{
					if (this.contentComboBox.SelectedIndex == 2)
					{
						// For the erase choice a null bitmap is passed.
						this.STPad.DisplaySetStandbyImage((Bitmap)null);
					}
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Arrow;
		}
		private void SendText()
		{
			// All four fields are required, although mode 0 uses only left and top.
			if (this.overlayLeftTextBox.Text == "" || this.overlayTopTextBox.Text == "" || this.overlayWidthTextBox.Text == "" || this.overlayHeightTextBox.Text == "")
			{
				DialogResult dialogResult = MessageBox.Show("You must specify the rect that shall hold the text.");
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Mode 0 places text at a point. Modes 1–3 fit it into the rect with alignment
				// offsets 0, +6 and +3; for "Center" (index 1) that gives 1, 7 and 4.
				switch (this.textModeComboBox.SelectedIndex)
				{
				case 0:
				{
					// The alignment index is cast directly, so Left, Center and Right send 0, 1
					// and 2.
					this.STPad.DisplaySetText(int.Parse(this.overlayLeftTextBox.Text), int.Parse(this.overlayTopTextBox.Text), (STPadLibNet.TextAlignment)this.alignComboBox.SelectedIndex, this.overlayTextBox.Text);
					break;
				}
				case 1:
				{
					int num = this.STPad.DisplaySetTextInRect(int.Parse(this.overlayLeftTextBox.Text), int.Parse(this.overlayTopTextBox.Text), int.Parse(this.overlayWidthTextBox.Text), int.Parse(this.overlayHeightTextBox.Text), (STPadLibNet.TextAlignment)this.alignComboBox.SelectedIndex, this.overlayTextBox.Text);
					// The call returns a size. When it is below the requested font size, the box
					// is lowered to it. Modes 1 and 2 also resend the font; mode 3 only updates
					// the box.
					if (num < int.Parse(this.fontSizeTextBox.Text))
					{
						// Worked example: with 40 in the size box and a call that returns 28, the
						// box is set to 28 and the font is resent at 28 points.
						this.fontSizeTextBox.Text = string.Format("{0}", num);
						this.ApplyFont();
					}
					break;
				}
				case 2:
				{
					int num = this.STPad.DisplaySetTextInRect(int.Parse(this.overlayLeftTextBox.Text), int.Parse(this.overlayTopTextBox.Text), int.Parse(this.overlayWidthTextBox.Text), int.Parse(this.overlayHeightTextBox.Text), (STPadLibNet.TextAlignment)(this.alignComboBox.SelectedIndex + 6), this.overlayTextBox.Text);
					if (num < long.Parse(this.fontSizeTextBox.Text))
					{
						this.fontSizeTextBox.Text = string.Format("{0}", num);
						this.ApplyFont();
					}
					break;
				}
				case 3:
				{
					int num = this.STPad.DisplaySetTextInRect(int.Parse(this.overlayLeftTextBox.Text), int.Parse(this.overlayTopTextBox.Text), int.Parse(this.overlayWidthTextBox.Text), int.Parse(this.overlayHeightTextBox.Text), (STPadLibNet.TextAlignment)(this.alignComboBox.SelectedIndex + 3), this.overlayTextBox.Text);
					if (num < int.Parse(this.fontSizeTextBox.Text))
					{
						// Mode 3 only updates the size box. The pad font is resent the next time
						// something calls ApplyFont.
						this.fontSizeTextBox.Text = string.Format("{0}", num);
					}
					break;
				}
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		private void SendImage()
		{
			// Images need only the corner, so width and height are not checked.
			if (this.overlayLeftTextBox.Text == "" || this.overlayTopTextBox.Text == "")
			{
				DialogResult dialogResult = MessageBox.Show("You must specify the top left corner of the image.");
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			// Text typed into the editable box is added as a new entry first.
			if (this.imageComboBox.SelectedIndex == -1)
			{
				// Items.Add returns the new index, so the typed path becomes a selectable entry at
				// index 7 or above.
				this.imageComboBox.SelectedIndex = this.imageComboBox.Items.Add(this.imageComboBox.Text);
			}
			try
			{
				// Indices 0–4 pick the built-in image for the model family. From 5 on, the entry
				// text is passed to DisplaySetImageFromFile.
				if (this.imageComboBox.SelectedIndex < 5)
				{
					Bitmap image = null;
					// The built-in set is chosen by model family: 11–12, 31–33, and every other
					// code, including unknown ones.
					int num = this.modelCode;
					if (num == 11 || num == 12)
					{
						switch (this.imageComboBox.SelectedIndex)
						{
						case 0:
							image = ResourceAssets.Example1_omega;
							break;
						case 1:
							image = ResourceAssets.Example2_omega;
							break;
						case 2:
							image = ResourceAssets.Example3_omega;
							break;
						case 3:
							image = ResourceAssets.Example4_omega;
							break;
						case 4:
							image = ResourceAssets.Logo_omega;
							break;
						}
					}
					else
					{
						if (num >= 31 && num <= 33)
						{
							switch (this.imageComboBox.SelectedIndex)
							{
							case 0:
								image = ResourceAssets.Example1_alpha;
								break;
							case 1:
								image = ResourceAssets.Example2_alpha;
								break;
							case 2:
								image = ResourceAssets.Example3_alpha;
								break;
							case 3:
								image = ResourceAssets.Example4_alpha;
								break;
							case 4:
								image = ResourceAssets.Logo_alpha;
								break;
							}
						}
						else
						{
							switch (this.imageComboBox.SelectedIndex)
							{
							case 0:
								image = ResourceAssets.Example1_sigma;
								break;
							case 1:
								image = ResourceAssets.Example2_sigma;
								break;
							case 2:
								image = ResourceAssets.Example3_sigma;
								break;
							case 3:
								image = ResourceAssets.Example4_sigma;
								break;
							case 4:
								image = ResourceAssets.Logo_sigma;
								break;
							}
						}
					}
					// Coordinates are parsed as short; the four-digit masks keep them in range.
					this.STPad.DisplaySetImage((int)short.Parse(this.overlayLeftTextBox.Text), (int)short.Parse(this.overlayTopTextBox.Text), image);
				}
				else
				{
					// File and URL entries are passed as text, and the library loads them.
					this.STPad.DisplaySetImageFromFile((int)short.Parse(this.overlayLeftTextBox.Text), (int)short.Parse(this.overlayTopTextBox.Text), this.imageComboBox.Text);
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		private void EraseRect()
		{
			if (this.overlayLeftTextBox.Text == "" || this.overlayTopTextBox.Text == "" || this.overlayWidthTextBox.Text == "" || this.overlayHeightTextBox.Text == "")
			{
				DialogResult dialogResult = MessageBox.Show("You must specify the full rect that shall be erased.");
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// The rect is erased with the four parsed values.
				this.STPad.DisplayEraseRect(int.Parse(this.overlayLeftTextBox.Text), int.Parse(this.overlayTopTextBox.Text), int.Parse(this.overlayWidthTextBox.Text), int.Parse(this.overlayHeightTextBox.Text));
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		private void SetOverlayRect()
		{
			if (this.overlayLeftTextBox.Text == "" || this.overlayTopTextBox.Text == "" || this.overlayWidthTextBox.Text == "" || this.overlayHeightTextBox.Text == "")
			{
				DialogResult dialogResult = MessageBox.Show("You must specify the full overlay rect.");
				return;
			}
			// All four values are parsed before the multiple-of-8 check that follows.
			int num = int.Parse(this.overlayLeftTextBox.Text);
			int num2 = int.Parse(this.overlayTopTextBox.Text);
			int num3 = int.Parse(this.overlayWidthTextBox.Text);
			int num4 = int.Parse(this.overlayHeightTextBox.Text);
			// For example, left 100 gives 100 % 8 = 4 and a warning. The rect is sent even after
			// the warning.
			if (num % 8 != 0 || num2 % 8 != 0 || num3 % 8 != 0 || num4 % 8 != 0)
			{
				DialogResult dialogResult = MessageBox.Show("Left and top must be multiples of 8! Width and height should be, too.");
			}
			try
			{
				this.STPad.DisplaySetOverlayRect(num, num2, num3, num4);
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message);
			}
		}
		private void ScrollYTextBox_TextChanged(object sender, EventArgs e)
		{
			if (!this.deviceOpen)
			{
				return;
			}
			if (this.scrollYTextBox.Text.Trim() == "")
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			// The pad position is read first. Its Y is the value compared here and, if setting
			// fails, restored.
			this.STPad.DisplayGetScrollPos(ref num, ref num2);
			// The value is compared with the pad's current position so text set from pad events,
			// or restored after a failure, does not send the same position back. Model codes other
			// than 31–33 always scroll with X = 0.
			if (int.Parse(this.scrollYTextBox.Text) != num2)
			{
				try
				{
					if (this.modelCode >= 31 && this.modelCode <= 33)
					{
						// For codes 31–33 the X box is sent together with the new Y.
						this.STPad.DisplaySetScrollPos(int.Parse(this.scrollXTextBox.Text), int.Parse(this.scrollYTextBox.Text));
					}
					else
					{
						this.STPad.DisplaySetScrollPos(0, int.Parse(this.scrollYTextBox.Text));
					}
				}
				catch (STPadLibNet.STPadException ex)
				{
					DialogResult dialogResult = MessageBox.Show(ex.Message);
					// The old position is restored. The TextChanged this raises matches the pad
					// and sends nothing.
					this.scrollYTextBox.Text = string.Format("{0}", num2);
					if (this.modelCode >= 31 && this.modelCode <= 33)
					{
						this.scrollXTextBox.Text = string.Format("{0}", num);
					}
				}
			}
		}
		private void ScrollXTextBox_TextChanged(object sender, EventArgs e)
		{
			if (!this.deviceOpen)
			{
				return;
			}
			if (this.scrollXTextBox.Text.Trim() == "")
			{
				return;
			}
			int num = 0;
			int num2 = 0;
			this.STPad.DisplayGetScrollPos(ref num, ref num2);
			// This is the same echo check as in ScrollYTextBox_TextChanged, applied to X.
			if (int.Parse(this.scrollXTextBox.Text) != num)
			{
				try
				{
					// A change to X always sends both boxes.
					this.STPad.DisplaySetScrollPos(int.Parse(this.scrollXTextBox.Text), int.Parse(this.scrollYTextBox.Text));
				}
				catch (STPadLibNet.STPadException ex)
				{
					MessageBox.Show(ex.Message);
					this.scrollYTextBox.Text = string.Format("{0}", num2);
					this.scrollXTextBox.Text = string.Format("{0}", num);
				}
			}
		}
		private void StartButton_Click(object sender, EventArgs e)
		{
			// The pad's cancel area also lands here, through HandleSensorHotSpotPressed.
			this.ToggleCapture();
		}
		private void ToggleCapture()
		{
			// The button captions are the state. "Start capturing" means idle; anything else means
			// a capture is running and is cancelled. The caption "Set Scaling Mode" on modeButton
			// selects PrepareSignature (pad screen with button images and three areas); the other
			// caption selects the plain StartSignature. Renaming these strings changes behaviour.
			if (!(this.startButton.Text != "Start capturing"))
			{
				bool flag;
				if (this.modeButton.Text == "Set Scaling Mode")
				{
					if (this.signOptions.useDeviceHashCheckBox.Checked)
					{
						flag = this.PrepareSignature();
					}
					else
					{
						flag = this.PrepareSignature();
					}
				}
				else
				{
					flag = this.StartSignature();
				}
				// If preparing or starting failed, the buttons stay as they were, so the user can
				// try again.
				if (flag)
				{
					this.startButton.Text = "Cancel capturing";
					this.confirmButton.Enabled = true;
					this.eraseButton.Enabled = false;
					this.modeButton.Enabled = false;
					this.saveGroupBox.Enabled = false;
					this.signatureDataGroupBox.Enabled = false;
					this.signOptionsGroupBox.Enabled = false;
					this.serviceGroupBox.Enabled = false;
					this.touchGroupBox.Enabled = false;
					return;
				}
			}
			else
			{
				this.CancelSignature();
			}
		}
		/// <summary>
		/// Starts a plain capture on the current screen: an optional hash step, then
		/// SignatureStart, then the capture buttons and LEDs switch to signing. It returns false
		/// only when the hash step fails.
		/// </summary>
		private bool StartSignature()
		{
			this.Cursor = Cursors.WaitCursor;
			this.infoLabel.Text = "";
			bool flag = true;
			// A failed hash setup stops here, before SignatureStart, and the caller leaves the UI
			// unchanged.
			if (this.signOptions.useDeviceHashCheckBox.Checked)
			{
				// With the device hash option, the hash is created from display target 0.
				flag = this.signOptions.CreateDisplayHash((STPadLibNet.DisplayTarget)0);
			}
			else
			{
				if (this.signOptions.signHashCheckBox.Checked)
				{
					// Otherwise, when the sign-hash option is on, TrySetHash on the options dialog
					// decides whether to continue.
					flag = this.signOptions.TrySetHash();
				}
			}
			if (!flag)
			{
				return false;
			}
			try
			{
				this.STPad.SignatureStart();
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
			// This clears data from the previous capture.
			this.signOptions.signDataBytes = null;
			// Retry and stop become available. The area group is locked, so areas cannot change
			// during signing.
			this.retryButton.Enabled = true;
			this.stopButton.Enabled = true;
			this.sensorGroupBox.Enabled = false;
			// With default LED handling, the yellow and green boxes swap while signing.
			// CancelSignature, StopButton_Click and ConfirmSignature swap them back.
			flag = (this.ledDefaultCheckBox.CheckState == CheckState.Checked);
			if (flag)
			{
				this.ledYellowCheckBox.CheckState = CheckState.Unchecked;
				this.ledGreenCheckBox.CheckState = CheckState.Checked;
			}
			this.signatureState = MainWindow.SignatureState.Signing;
			this.Cursor = Cursors.Default;
			return true;
		}
		/// <summary>
		/// Cancels a running capture or erases the display, removes all areas, and returns every
		/// capture button to its idle state.
		/// </summary>
		private void CancelSignature()
		{
			this.Cursor = Cursors.WaitCursor;
			this.infoLabel.Text = "";
			try
			{
				// A running capture is cancelled; if none is running, the display is only erased.
				bool state = this.STPad.SignatureState;
				if (state)
				{
					this.STPad.SignatureCancel();
				}
				else
				{
					this.STPad.DisplayErase();
				}
				// ClearHotspots rethrows errors other than code -22, and they end up in the catch
				// below.
				this.ClearHotspots();
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
			// The UI is reset whether or not the pad call failed.
			this.startButton.Text = "Start capturing";
			this.startButton.Enabled = true;
			this.retryButton.Enabled = false;
			this.stopButton.Enabled = false;
			this.confirmButton.Enabled = false;
			this.eraseButton.Enabled = true;
			this.modeButton.Enabled = true;
			this.sensorGroupBox.Enabled = true;
			this.signOptionsGroupBox.Enabled = true;
			bool flag = this.ledDefaultCheckBox.CheckState == CheckState.Checked;
			if (flag)
			{
				this.ledYellowCheckBox.CheckState = CheckState.Checked;
				this.ledGreenCheckBox.CheckState = CheckState.Unchecked;
			}
			this.signatureState = MainWindow.SignatureState.Idle;
			this.Cursor = Cursors.Default;
		}
		private void RetryButton_Click(object sender, EventArgs e)
		{
			// Asks the pad to restart the current capture and makes stop available again.
			this.Cursor = Cursors.WaitCursor;
			// The previous result is discarded, so saving stays disabled until the next stop or
			// confirm.
			this.saveGroupBox.Enabled = false;
			this.signatureDataGroupBox.Enabled = false;
			this.signOptionsGroupBox.Enabled = false;
			try
			{
				this.STPad.SignatureRetry();
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
			// Stop is enabled again even if the retry call failed.
			this.stopButton.Enabled = true;
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Ends pen input, shows the time and bounds, and leaves confirm enabled.
		/// </summary>
		private void StopButton_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// The returned signing time drives ShowSignatureInfo. The confirm button stays
				// enabled after stopping.
				int signingTime = this.STPad.SignatureStop();
				if (this.ledDefaultCheckBox.CheckState == CheckState.Checked)
				{
					this.ledYellowCheckBox.CheckState = CheckState.Checked;
					this.ledGreenCheckBox.CheckState = CheckState.Unchecked;
				}
				// ShowSignatureInfo decides whether the result counts as a signature and whether
				// saving is enabled.
				this.ShowSignatureInfo(signingTime);
				this.stopButton.Enabled = false;
				this.signOptionsGroupBox.Enabled = true;
				this.signatureState = MainWindow.SignatureState.Stopped;
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		private void ConfirmButton_Click(object sender, EventArgs e)
		{
			// In the Prepared state the prepared screen is rebuilt; every other state confirms.
			if (this.signatureState == MainWindow.SignatureState.Prepared)
			{
				this.PrepareSignature();
				return;
			}
			this.ConfirmSignature();
		}
		/// <summary>
		/// Builds the button screen for the pad's model, switches back to target 0, then hashes or
		/// copies target 1. It creates three pad areas for cancel, retry and confirm and starts the
		/// capture. It returns false after a failed hash step or a pad error; only the pad error is
		/// shown here.
		/// </summary>
		private bool PrepareSignature()
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				try
				{
					// Erasing and clearing first means areas and images from an earlier capture
					// cannot remain.
					this.STPad.DisplayErase();
					this.ClearHotspots();
					Bitmap bmp = null;
					// This text is drawn only when the device hash option is on, together with a
					// time stamp.
					string text = "We can only accept what you have under your eyes, sir!";
					switch (this.modelCode)
					{
					case 11:
					case 12:
						// Model codes 11–12 build the screen on stored pages. The text page is
						// allocated once and the sign page is reused. Images are drawn onto the
						// sign page, then target 1 is selected and filled from it.
						if ((int)this.textTarget < 0)
						{
							// On the first prepare after opening, textTarget is -1, and the target
							// returned for that request is kept. Later prepares skip this call.
							this.textTarget = this.SetDisplayTarget(this.textTarget);
						}
						// signTarget is requested on every prepare. After the first prepare it
						// already holds the returned page.
						this.signTarget = this.SetDisplayTarget(this.signTarget);
						bmp = ResourceAssets.DefaultCancel_omega;
						// The three button images at x 24, 234 and 444, y 18, line up with the
						// areas created below at scale 2.
						this.STPad.DisplaySetImage(24, 18, bmp);
						bmp = ResourceAssets.DefaultRetry_omega;
						this.STPad.DisplaySetImage(234, 18, bmp);
						bmp = ResourceAssets.DefaultOK_omega;
						this.STPad.DisplaySetImage(444, 18, bmp);
						bmp = ResourceAssets.DefaultBitmap_omega;
						this.STPad.DisplaySetImage(25, 150, bmp);
						this.SetDisplayTarget((STPadLibNet.DisplayTarget)1);
						// Target 1 is selected and filled from the sign page, so it holds the
						// images just drawn.
						this.STPad.DisplaySetImageFromStore(this.signTarget);
						if (this.signOptions.useDeviceHashCheckBox.Checked)
						{
							// For a 640-wide display the text rect starts at 50/160 and is 540
							// wide. The time stamp goes 90 pixels above the bottom, at y 390 for a
							// height of 480.
							this.STPad.DisplaySetTextInRect(50, 160, this.STPad.DisplayWidth - 100, 150, (STPadLibNet.TextAlignment)0, text);
							this.STPad.DisplaySetText(50, this.STPad.DisplayHeight - 90, (STPadLibNet.TextAlignment)0, DateTime.Now.ToLocalTime().ToString());
						}
						break;
					case 31:
					case 32:
					case 33:
						// Other models draw directly on target 1.
						this.SetDisplayTarget((STPadLibNet.DisplayTarget)1);
						bmp = ResourceAssets.DefaultBitmap_alpha;
						this.STPad.DisplaySetImage(0, 0, bmp);
						bmp = ResourceAssets.DefaultCancel_alpha;
						this.STPad.DisplaySetImage(30, 30, bmp);
						bmp = ResourceAssets.DefaultRetry_alpha;
						this.STPad.DisplaySetImage(344, 30, bmp);
						bmp = ResourceAssets.DefaultOK_alpha;
						this.STPad.DisplaySetImage(658, 30, bmp);
						// The prompt rect is 100 pixels narrower than the display: 668 for a width
						// of 768.
						this.STPad.DisplaySetTextInRect(50, 250, (int)((short)(this.STPad.DisplayWidth - 100)), 300, (STPadLibNet.TextAlignment)0, "Please sign using your index finger below...");
						if (this.signOptions.useDeviceHashCheckBox.Checked)
						{
							// With the device hash option, the hash text is drawn into the same
							// rect as the prompt.
							this.STPad.DisplaySetTextInRect(50, 250, (short)this.STPad.DisplayWidth - 100, 300, (STPadLibNet.TextAlignment)0, text);
							this.STPad.DisplaySetText(50, this.STPad.DisplayHeight - 90, (STPadLibNet.TextAlignment)0, DateTime.Now.ToLocalTime().ToString());
						}
						break;
					default:
						// All other codes, including unknown ones, get the single background image
						// on target 1.
						this.SetDisplayTarget((STPadLibNet.DisplayTarget)1);
						bmp = ResourceAssets.DefaultBitmap_sigma;
						this.STPad.DisplaySetImage(0, 0, bmp);
						if (this.signOptions.useDeviceHashCheckBox.Checked)
						{
							// For a 320 by 160 display, the rect is at 13/45 with width 294 and
							// height 65, and the time stamp is at y 140.
							this.STPad.DisplaySetTextInRect(13, 45, this.STPad.DisplayWidth - 26, 65, (STPadLibNet.TextAlignment)0, text);
							this.STPad.DisplaySetText(13, this.STPad.DisplayHeight - 20, (STPadLibNet.TextAlignment)0, DateTime.Now.ToLocalTime().ToString());
						}
						break;
					}
					// This switches back to target 0, then either creates the hash from target 1
					// or copies target 1 to target 0. A failed hash returns false; the finally
					// still restores the cursor.
					this.SetDisplayTarget((STPadLibNet.DisplayTarget)0);
					if (this.signOptions.useDeviceHashCheckBox.Checked)
					{
						if (!this.signOptions.CreateDisplayHash((STPadLibNet.DisplayTarget)1))
						{
							return false;
						}
					}
					else
					{
						// Without the device hash, target 1 is copied onto target 0.
						this.STPad.DisplaySetImageFromStore((STPadLibNet.DisplayTarget)1);
						if (this.signOptions.signHashCheckBox.Checked && !this.signOptions.TrySetHash())
						{
							return false;
						}
					}
					int scale = 1;
					if (this.modelCode >= 11 && this.modelCode <= 12)
					{
						scale = 2;
					}
					if (this.modelCode >= 31 && this.modelCode <= 33)
					{
						// The images drawn above sit at x 30, 344 and 658, y 30, and these 80×80
						// areas cover them. The returned ids are kept so
						// HandleSensorHotSpotPressed can route presses.
						this.STPad.SensorSetSignRect(90, 600, 590, 370);
						int num = this.STPad.SensorAddHotSpot(30, 30, 80, 80);
						this.cancelHotspotId = num;
						num = this.STPad.SensorAddHotSpot(344, 30, 80, 80);
						this.retryHotspotId = num;
						num = this.STPad.SensorAddHotSpot(658, 30, 80, 80);
						this.confirmHotspotId = num;
					}
					else
					{
						// The sign rect's second argument is 50 or 100 depending on scale, and the
						// other three arguments are 0.
						this.STPad.SensorSetSignRect(0, 50 * scale, 0, 0);
						// On other models there is a row of three 85×33 areas along the top,
						// doubled when scale is 2. For a 640-wide display at scale 2: cancel x =
						// 24, retry x = 640 − 406 = 234, confirm x = 640 − 196 = 444, all at y =
						// 18. These are the positions of the button images drawn for model codes
						// 11–12. For a 320-wide display at scale 1 the x values are 12, 117 and
						// 222.
						int num = this.STPad.SensorAddHotSpot(12 * scale, 9 * scale, 85 * scale, 33 * scale);
						this.cancelHotspotId = num;
						num = this.STPad.SensorAddHotSpot(this.STPad.DisplayWidth - 203 * scale, 9 * scale, 85 * scale, 33 * scale);
						this.retryHotspotId = num;
						num = this.STPad.SensorAddHotSpot(this.STPad.DisplayWidth - 98 * scale, 9 * scale, 85 * scale, 33 * scale);
						this.confirmHotspotId = num;
					}
					// Capturing starts only after the screen and the areas are in place.
					this.STPad.SignatureStart();
					// Signature bytes from an earlier capture are cleared, as in StartSignature.
					this.signOptions.signDataBytes = null;
					this.retryButton.Enabled = true;
					this.stopButton.Enabled = true;
					this.infoLabel.Text = "";
					bool flag = this.ledDefaultCheckBox.CheckState == CheckState.Checked;
					if (flag)
					{
						this.ledYellowCheckBox.CheckState = CheckState.Unchecked;
						this.ledGreenCheckBox.CheckState = CheckState.Checked;
					}
					this.signatureState = MainWindow.SignatureState.Signing;
				}
				catch (STPadLibNet.STPadException ex)
				{
					MessageBox.Show(ex.Message);
					return false;
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			return true;
		}
		private void ConfirmSignature()
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Confirm returns the signing time. Areas are removed afterwards so later presses
				// no longer map to buttons.
				int signingTime = this.STPad.SignatureConfirm();
				this.ShowSignatureInfo(signingTime);
				this.ClearHotspots();
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
			// The buttons are reset to idle even if confirming failed.
			this.startButton.Text = "Start capturing";
			this.retryButton.Enabled = false;
			this.stopButton.Enabled = false;
			this.confirmButton.Enabled = false;
			this.eraseButton.Enabled = true;
			this.modeButton.Enabled = true;
			this.sensorGroupBox.Enabled = true;
			this.signOptionsGroupBox.Enabled = true;
			this.serviceGroupBox.Enabled = true;
			if (this.modelCode >= 31 && this.modelCode <= 33)
			{
				this.touchGroupBox.Enabled = true;
			}
			bool flag = this.ledDefaultCheckBox.CheckState == CheckState.Checked;
			if (flag)
			{
				this.ledYellowCheckBox.CheckState = CheckState.Checked;
				this.ledGreenCheckBox.CheckState = CheckState.Unchecked;
			}
			this.signatureState = MainWindow.SignatureState.Idle;
			// The signature is signed only after the state is back to Idle.
			flag = this.signOptions.signHashCheckBox.Checked;
			if (flag)
			{
				// SignFromSelectedSource runs last, while the wait cursor is still shown.
				this.signOptions.SignFromSelectedSource();
			}
			this.Cursor = Cursors.Default;
		}
		private void ShowSignatureInfo(int result)
		{
			try
			{
				float num = 0f;
				// Modes 0, 1 and 2 map to 125, 250 and 500. Any other mode leaves 0: a positive
				// time then divides to infinity and counts as a signature, while zero gives NaN
				// and counts as cancelled.
				switch (this.STPad.SensorGetSampleRateMode())
				{
				case (STPadLibNet.SampleRate)0:
					num = 125f;
					break;
				case (STPadLibNet.SampleRate)1:
					num = 250f;
					break;
				case (STPadLibNet.SampleRate)2:
					num = 500f;
					break;
				}
				// For example, at 250 a time of 100 gives 0.4 and is accepted, while 40 gives 0.16
				// and is reported as cancelled. Only an accepted signature enables saving.
				if ((double)result / (double)num > 0.2)
				{
					int maxX = 0;
					int minX = 0;
					int maxY = 0;
					int minY = 0;
					// Bounds option 0 is requested, and the four values come back by reference.
					this.STPad.SignatureGetBounds(ref maxX, ref minX, ref maxY, ref minY, (STPadLibNet.SignatureBoundsOption)0);
					// The arguments follow the order given to SignatureGetBounds: {1} maxX, {2}
					// minX, {3} maxY, {4} minY.
					this.infoLabel.Text = string.Format("Signing time = {0} ms\nMin X/Y = {2}/{4}\nMax X/Y = {1}/{3}", new object[]
					{
						result,
						maxX,
						minX,
						maxY,
						minY
					});
					this.saveGroupBox.Enabled = true;
					this.signatureDataGroupBox.Enabled = true;
				}
				else
				{
					this.infoLabel.Text = string.Format("Signing process was cancelled", new object[0]);
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Saves the current display content as an image file in the chosen format, with the two
		/// check boxes as flags.
		/// </summary>
		private void SaveDisplayImageButton_Click(object sender, EventArgs e)
		{
			this.saveFileDialog.FileName = "";
			System.Drawing.Imaging.ImageFormat format;
			// Each format index sets both the dialog filter and the ImageFormat. An index outside
			// 0–4 returns before the dialog is shown.
			switch (this.displayFormatComboBox.SelectedIndex)
			{
			case 0:
				this.saveFileDialog.Filter = ".TIF|*.tif";
				format = System.Drawing.Imaging.ImageFormat.Tiff;
				break;
			case 1:
				this.saveFileDialog.Filter = ".PNG|*.png";
				format = System.Drawing.Imaging.ImageFormat.Png;
				break;
			case 2:
				this.saveFileDialog.Filter = ".BMP|*.bmp";
				format = System.Drawing.Imaging.ImageFormat.Bmp;
				break;
			case 3:
				this.saveFileDialog.Filter = ".JPG|*.jpg";
				format = System.Drawing.Imaging.ImageFormat.Jpeg;
				break;
			case 4:
				this.saveFileDialog.Filter = ".GIF|*.gif";
				format = System.Drawing.Imaging.ImageFormat.Gif;
				break;
			default:
				return;
			}
			// FileName was cleared above, so it stays empty unless the user chose a file.
			DialogResult dialogResult = this.saveFileDialog.ShowDialog();
			// An empty file name means the dialog was cancelled.
			if (this.saveFileDialog.FileName == "")
			{
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			// Erase overlay counts 1 and don't-crop counts 2, so both checked gives 3.
			STPadLibNet.DisplayImageFlag displayImageFlag = (STPadLibNet.DisplayImageFlag)((int)this.eraseOverlayCheckBox.CheckState + 2 * (int)this.dontCropCheckBox.CheckState);
			try
			{
				this.STPad.DisplaySaveImageAsFile(this.saveFileDialog.FileName, format, displayImageFlag);
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		private void ShowDisplayImageButton_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			STPadLibNet.DisplayImageFlag displayImageFlag = (STPadLibNet.DisplayImageFlag)((int)this.eraseOverlayCheckBox.CheckState + 2 * (int)this.dontCropCheckBox.CheckState);
			try
			{
				// The display image is shown in the shared viewer as a modal dialog.
				Bitmap bitmap = this.STPad.DisplaySaveImageAsStream(displayImageFlag);
				this.imageView.BackgroundImage = bitmap;
				DialogResult dialogResult = this.imageView.ShowDialog();
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Saves the captured signature as an image file. With advanced options, the options dialog
		/// is shown first, and its settings become the flags, resolution, size, pen width and
		/// colour.
		/// </summary>
		private void SaveSignatureImageButton_Click(object sender, EventArgs e)
		{
			if (this.advancedOptionsCheckBox.Checked)
			{
				// With original size chosen, the width and height boxes are filled with the
				// display size, so the dialog shows real numbers.
				if (this.imageOptions.RadioSizeOrg.Checked)
				{
					this.imageOptions.TextBoxWidth.Text = string.Format("{0}", this.STPad.DisplayWidth);
					this.imageOptions.TextBoxHeight.Text = string.Format("{0}", this.STPad.DisplayHeight);
				}
				// Format index 2 forces bitmap option 0 and, below, adds flag 4096.
				if (this.signatureFormatComboBox.SelectedIndex == 2)
				{
					this.imageOptions.ComboBoxBitmap.SelectedIndex = 0;
					this.imageOptions.ComboBoxBitmap.Enabled = false;
				}
				else
				{
					this.imageOptions.ComboBoxBitmap.Enabled = true;
				}
				// The dialog result is not checked, and its settings are read below either way.
				DialogResult dialogResult = this.imageOptions.ShowDialog();
			}
			this.saveFileDialog.FileName = "";
			// The flag starts at 0, and each chosen option ORs in its bits.
			STPadLibNet.SignatureImageFlag signatureImageFlag = (STPadLibNet.SignatureImageFlag)0;
			System.Drawing.Imaging.ImageFormat format;
			switch (this.signatureFormatComboBox.SelectedIndex)
			{
			case 0:
				this.saveFileDialog.Filter = ".TIF|*.tif";
				format = System.Drawing.Imaging.ImageFormat.Tiff;
				break;
			case 1:
				this.saveFileDialog.Filter = ".PNG|*.png";
				format = System.Drawing.Imaging.ImageFormat.Png;
				break;
			case 2:
				this.saveFileDialog.Filter = ".PNG|*.png";
				format = System.Drawing.Imaging.ImageFormat.Png;
				signatureImageFlag |= (STPadLibNet.SignatureImageFlag)4096;
				break;
			case 3:
				this.saveFileDialog.Filter = ".BMP|*.bmp";
				format = System.Drawing.Imaging.ImageFormat.Bmp;
				break;
			case 4:
				this.saveFileDialog.Filter = ".JPG|*.jpg";
				format = System.Drawing.Imaging.ImageFormat.Jpeg;
				break;
			case 5:
				this.saveFileDialog.Filter = ".GIF|*.gif";
				format = System.Drawing.Imaging.ImageFormat.Gif;
				break;
			default:
				return;
			}
			this.saveFileDialog.ShowDialog();
			if (this.saveFileDialog.FileName == "")
			{
				return;
			}
			// Without advanced options the defaults are resolution 300, original size (0×0), pen
			// width 0 and black.
			int num = 300;
			int width = 0;
			int height = 0;
			int num2 = 0;
			Color backgroundColor = Color.Black;
			if (this.advancedOptionsCheckBox.Checked)
			{
				// Timestamp option 1 adds bit 1, and option 2 adds 257.
				if (this.imageOptions.ComboBoxTimestamp.SelectedIndex == 1)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)1;
				}
				else
				{
					if (this.imageOptions.ComboBoxTimestamp.SelectedIndex == 2)
					{
						// 257 is 256 + 1, so option 2 includes the flag of option 1.
						signatureImageFlag |= (STPadLibNet.SignatureImageFlag)257;
					}
				}
				if (this.imageOptions.ComboBoxBitmap.SelectedIndex == 1)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)2;
				}
				else
				{
					if (this.imageOptions.ComboBoxBitmap.SelectedIndex == 2)
					{
						// 2050, 8194 and 10242 each include 2, the flag of option 1.
						signatureImageFlag |= (STPadLibNet.SignatureImageFlag)2050;
					}
					else
					{
						if (this.imageOptions.ComboBoxBitmap.SelectedIndex == 3)
						{
							signatureImageFlag |= (STPadLibNet.SignatureImageFlag)8194;
						}
						else
						{
							if (this.imageOptions.ComboBoxBitmap.SelectedIndex == 4)
							{
								signatureImageFlag |= (STPadLibNet.SignatureImageFlag)10242;
							}
						}
					}
				}
				if (this.imageOptions.CheckBoxEraseHotspots.Checked)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)4;
				}
				if (this.imageOptions.CheckBoxDontCrop.Checked)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)8;
				}
				// Horizontal index 0 adds 16 and index 2 adds 32. Vertical index 0 adds 64 and
				// index 2 adds 128. Index 1 adds nothing in either case.
				if (this.imageOptions.ComboBoxHorAlign.SelectedIndex == 0)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)16;
				}
				else
				{
					if (this.imageOptions.ComboBoxHorAlign.SelectedIndex == 2)
					{
						signatureImageFlag |= (STPadLibNet.SignatureImageFlag)32;
					}
				}
				if (this.imageOptions.ComboBoxVerAlign.SelectedIndex == 0)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)64;
				}
				else
				{
					if (this.imageOptions.ComboBoxVerAlign.SelectedIndex == 2)
					{
						signatureImageFlag |= (STPadLibNet.SignatureImageFlag)128;
					}
				}
				// Exactly one of 512 and 1024 is always set when advanced options are used.
				if (!this.imageOptions.CheckBoxSmoothing.Checked)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)512;
				}
				else
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)1024;
				}
				// A resolution of 0 and a size of 0×0 request the original values.
				if (this.imageOptions.RadioResolutionOrg.Checked)
				{
					num = 0;
				}
				else
				{
					num = int.Parse(this.imageOptions.TextBoxResolution.Text);
				}
				if (this.imageOptions.RadioSizeOrg.Checked)
				{
					width = 0;
					height = 0;
				}
				else
				{
					width = int.Parse(this.imageOptions.TextBoxWidth.Text);
					height = int.Parse(this.imageOptions.TextBoxHeight.Text);
				}
				// The pen width is the options dialog's combo index.
				num2 = this.imageOptions.ComboBoxPenWidth.SelectedIndex;
				// When nj is checked the pen width index is negated, e.g. 3 becomes -3.
				if (this.imageOptions.nj.Checked)
				{
					num2 *= -1;
				}
				if (this.imageOptions.ni.Checked)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)16384;
				}
				// The colour argument comes from the options dialog's ButtonPenColor. Without
				// advanced options it stays black.
				backgroundColor = this.imageOptions.ButtonPenColor.BackColor;
			}
			// Worked example: timestamp 1, bitmap option 1, both alignments on index 1 and
			// smoothing off give 1 | 2 | 512 = 515.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// The arguments are file, resolution, width, height, format, pen width, colour and
				// flags.
				this.STPad.SignatureSaveAsFileEx(this.saveFileDialog.FileName, num, width, height, format, num2, backgroundColor, signatureImageFlag);
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult2 = MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Builds the same arguments as the save button and shows the result in the viewer instead
		/// of writing a file.
		/// </summary>
		private void ShowSignatureImageButton_Click(object sender, EventArgs e)
		{
			if (this.advancedOptionsCheckBox.Checked)
			{
				if (this.imageOptions.RadioSizeOrg.Checked)
				{
					this.imageOptions.TextBoxWidth.Text = string.Format("{0}", this.STPad.DisplayWidth);
					this.imageOptions.TextBoxHeight.Text = string.Format("{0}", this.STPad.DisplayHeight);
				}
				if (this.signatureFormatComboBox.SelectedIndex == 2)
				{
					this.imageOptions.ComboBoxBitmap.SelectedIndex = 0;
					this.imageOptions.ComboBoxBitmap.Enabled = false;
				}
				else
				{
					this.imageOptions.ComboBoxBitmap.Enabled = true;
				}
				DialogResult dialogResult = this.imageOptions.ShowDialog();
			}
			// The flag building below repeats SaveSignatureImageButton_Click. Keep both in step so
			// the preview matches the saved file.
			STPadLibNet.SignatureImageFlag signatureImageFlag = (STPadLibNet.SignatureImageFlag)0;
			// Format index 2 adds bit 4096 here too, although the image is shown rather than
			// saved.
			if (this.signatureFormatComboBox.SelectedIndex == 2)
			{
				signatureImageFlag |= (STPadLibNet.SignatureImageFlag)4096;
			}
			int num = 300;
			int width = 0;
			int height = 0;
			int num2 = 0;
			Color backgroundColor = Color.Black;
			if (this.advancedOptionsCheckBox.Checked)
			{
				if (this.imageOptions.ComboBoxTimestamp.SelectedIndex == 1)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)1;
				}
				else
				{
					if (this.imageOptions.ComboBoxTimestamp.SelectedIndex == 2)
					{
						signatureImageFlag |= (STPadLibNet.SignatureImageFlag)257;
					}
				}
				if (this.imageOptions.ComboBoxBitmap.SelectedIndex == 1)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)2;
				}
				else
				{
					if (this.imageOptions.ComboBoxBitmap.SelectedIndex == 2)
					{
						signatureImageFlag |= (STPadLibNet.SignatureImageFlag)2050;
					}
					else
					{
						if (this.imageOptions.ComboBoxBitmap.SelectedIndex == 3)
						{
							signatureImageFlag |= (STPadLibNet.SignatureImageFlag)8194;
						}
						else
						{
							if (this.imageOptions.ComboBoxBitmap.SelectedIndex == 4)
							{
								signatureImageFlag |= (STPadLibNet.SignatureImageFlag)10242;
							}
						}
					}
				}
				if (this.imageOptions.CheckBoxEraseHotspots.Checked)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)4;
				}
				if (this.imageOptions.CheckBoxDontCrop.Checked)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)8;
				}
				if (this.imageOptions.ComboBoxHorAlign.SelectedIndex == 0)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)16;
				}
				else
				{
					if (this.imageOptions.ComboBoxHorAlign.SelectedIndex == 2)
					{
						signatureImageFlag |= (STPadLibNet.SignatureImageFlag)32;
					}
				}
				if (this.imageOptions.ComboBoxVerAlign.SelectedIndex == 0)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)64;
				}
				else
				{
					if (this.imageOptions.ComboBoxVerAlign.SelectedIndex == 2)
					{
						signatureImageFlag |= (STPadLibNet.SignatureImageFlag)128;
					}
				}
				if (!this.imageOptions.CheckBoxSmoothing.Checked)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)512;
				}
				else
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)1024;
				}
				if (this.imageOptions.RadioResolutionOrg.Checked)
				{
					num = 0;
				}
				else
				{
					num = int.Parse(this.imageOptions.TextBoxResolution.Text);
				}
				if (this.imageOptions.RadioSizeOrg.Checked)
				{
					width = 0;
					height = 0;
				}
				else
				{
					width = int.Parse(this.imageOptions.TextBoxWidth.Text);
					height = int.Parse(this.imageOptions.TextBoxHeight.Text);
				}
				num2 = this.imageOptions.ComboBoxPenWidth.SelectedIndex;
				if (this.imageOptions.nj.Checked)
				{
					num2 *= -1;
				}
				if (this.imageOptions.ni.Checked)
				{
					signatureImageFlag |= (STPadLibNet.SignatureImageFlag)16384;
				}
				backgroundColor = this.imageOptions.ButtonPenColor.BackColor;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// The stream call takes the same arguments as the file call, minus file name and
				// format.
				Bitmap bitmap = this.STPad.SignatureSaveAsStreamEx(num, width, height, num2, backgroundColor, signatureImageFlag);
				this.imageView.BackgroundImage = bitmap;
				DialogResult dialogResult2 = this.imageView.ShowDialog();
			}
			catch (STPadLibNet.STPadException ex)
			{
				DialogResult dialogResult3 = MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		private void SaveDataButton_Click(object sender, EventArgs e)
		{
			// The captured signature is written with the same pad call as the signature image:
			// index 0 as TIFF, 1 in the image format of the file's extension, 2 as the Base64 text
			// of a PNG (flag 4096).
			int index = this.dataFormatComboBox.SelectedIndex;
			this.saveFileDialog.FileName = "";
			// The filter is chosen by index: TIFF, the four common image types, or text for the
			// Base64 choice.
			this.saveFileDialog.Filter = new string[] { ".TIF|*.tif", ".PNG|*.png|.BMP|*.bmp|.JPG|*.jpg|.GIF|*.gif", ".TXT|*.txt" }[index];
			this.saveFileDialog.ShowDialog();
			if (this.saveFileDialog.FileName == "")
			{
				return;
			}
			// Worked example for index 1: "sig.JPEG" gives ".jpeg" and JPEG, while ".png" or any
			// other extension keeps PNG.
			string extension = System.IO.Path.GetExtension(this.saveFileDialog.FileName).ToLowerInvariant();
			System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Png;
			if (index == 0)
			{
				format = System.Drawing.Imaging.ImageFormat.Tiff;
			}
			else if (index == 1 && extension == ".bmp")
			{
				format = System.Drawing.Imaging.ImageFormat.Bmp;
			}
			else if (index == 1 && (extension == ".jpg" || extension == ".jpeg"))
			{
				format = System.Drawing.Imaging.ImageFormat.Jpeg;
			}
			else if (index == 1 && extension == ".gif")
			{
				format = System.Drawing.Imaging.ImageFormat.Gif;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// The settings are fixed: resolution 300, original size, pen width 0 and black.
				this.STPad.SignatureSaveAsFileEx(this.saveFileDialog.FileName, 300, 0, 0, format, 0, Color.Black, (STPadLibNet.SignatureImageFlag)(index == 2 ? 4096 : 0));
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
			this.Cursor = Cursors.Default;
		}
		private void SignOptionsButton_Click(object sender, EventArgs e)
		{
			// Yes from the dialog starts or cancels capture, just like the start button.
			DialogResult dialogResult = this.signOptions.ShowDialog(this, this.STPad);
			if (dialogResult == DialogResult.Yes)
			{
				this.ToggleCapture();
			}
		}
		private void OnDeviceDisconnected(object sender, STPadLibNet.DeviceDisconnectedEventArgs e)
		{
			// Invoke runs the handler on the UI thread and blocks the caller until it returns.
			STPadLibNet.DeviceDisconnectedEventHandler method = new STPadLibNet.DeviceDisconnectedEventHandler(this.HandleDeviceDisconnected);
			base.Invoke(method, new object[]
			{
				sender,
				e
			});
		}
		/// <summary>
		/// Runs on the UI thread. It resets everything for a lost pad and rebuilds the list.
		/// </summary>
		private void HandleDeviceDisconnected(object sender, STPadLibNet.DeviceDisconnectedEventArgs e)
		{
			// If another pad went away, only its list entry is removed.
			if (e.index != this.deviceListBox.SelectedIndex)
			{
				// Entries after the removed one shift down by one.
				this.deviceListBox.Items.RemoveAt(e.index);
				return;
			}
			// deviceOpen is cleared first, so any handler triggered by the resets below that
			// checks it sends nothing to the pad.
			this.deviceOpen = false;
			// These placeholders are replaced when RefreshDeviceList clears the list at the end.
			int index = this.deviceListBox.Items.Add("No device found!");
			int index2 = this.deviceListBox.Items.Add("Refresh...");
			this.deviceListBox.Enabled = false;
			this.eraseButton.Enabled = false;
			this.startButton.Enabled = false;
			this.retryButton.Enabled = false;
			this.stopButton.Enabled = false;
			this.confirmButton.Enabled = false;
			this.modeButton.Enabled = true;
			this.ledPictureBox.Visible = false;
			this.timerGroupBox.Enabled = false;
			this.overlayGroupBox.Enabled = false;
			this.saveGroupBox.Enabled = false;
			this.signatureDataGroupBox.Enabled = false;
			this.ledGreenCheckBox.Enabled = false;
			this.ledYellowCheckBox.Enabled = false;
			this.displayImageGroupBox.Enabled = false;
			this.displayGroupBox.Enabled = false;
			this.sensorGroupBox.Enabled = false;
			this.configButton.Enabled = true;
			this.refreshButton.Enabled = true;
			this.startButton.Text = "Start capturing";
			this.infoLabel.Text = "";
			// The options dialog goes back to Standard, as after a normal close.
			this.signOptions.UpdateForDeviceState(MainWindow.SignatureVariant.Standard);
			if (this.serviceMessageBox != null)
			{
				// A touch dialog opened through TouchButton_Click is closed here.
				this.serviceMessageBox.Close();
			}
			this.serviceButton.Enabled = false;
			this.touchButton.Enabled = false;
			this.scrollXTextBox.Enabled = false;
			if (this.contentComboBox.SelectedIndex > 5)
			{
				this.contentComboBox.SelectedIndex = 0;
			}
			while (this.contentComboBox.Items.Count > 6)
			{
				this.contentComboBox.Items.RemoveAt(this.contentComboBox.Items.Count - 1);
			}
			if (this.targetComboBox.SelectedIndex > 5)
			{
				this.targetComboBox.SelectedIndex = 0;
			}
			while (this.targetComboBox.Items.Count > 6)
			{
				this.targetComboBox.Items.RemoveAt(this.targetComboBox.Items.Count - 1);
			}
			this.targetSizeLabel.Text = "Target: 2.00";
			// The pad is gone, so any error from clearing areas is dropped.
			try
			{
				this.ClearHotspots();
			}
			catch
			{
			}
			// Rebuilding the list replaces the two placeholders and, if pads remain, selects the
			// first one.
			this.RefreshDeviceList(this, EventArgs.Empty);
		}
		private void OnSensorHotSpotPressed(object sender, STPadLibNet.SensorHotSpotPressedEventArgs e)
		{
			STPadLibNet.SensorHotSpotPressedEventHandler method = new STPadLibNet.SensorHotSpotPressedEventHandler(this.HandleSensorHotSpotPressed);
			base.Invoke(method, new object[]
			{
				sender,
				e
			});
			// This runs only after HandleSensorHotSpotPressed has finished on the UI thread. With
			// the confirm area, the signature is therefore already confirmed before it is read
			// here. The ids 2 and 0 are literals and are not compared with confirmHotspotId or
			// cancelHotspotId. The image is taken at 300 dpi, pen width 4, black, with no flags.
			if (e.hotSpotId == 2)
			{
				Color color = Color.Black;
				STPadLibNet.SignatureImageFlag signatureImageFlag = (STPadLibNet.SignatureImageFlag)0;
				this.CurrentSignature = this.STPad.SignatureSaveAsStreamEx(300, 0, 0, 4, color, signatureImageFlag);
				// Processing and CurrentSignature are set before SavedFile is raised, so
				// subscribers read the final values. CloseCapture closes device 0 and disposes
				// STPad, so the pad object cannot be used after either of these presses.
				this.Processing = true;
				MainWindow.CloseCaptureDelegate closeMethod = new MainWindow.CloseCaptureDelegate(this.CloseCapture);
				// Invoke returns only after CloseCapture has run, so the pad is closed before
				// subscribers are notified.
				base.Invoke(closeMethod);
				// SavedFile is raised without a null check, so at least one handler must be
				// attached before a pad button is pressed.
				this.savedFileHandler(this);
			}
			if (e.hotSpotId == 0)
			{
				this.Processing = false;
				this.CurrentSignature = null;
				MainWindow.CloseCaptureDelegate closeMethod = new MainWindow.CloseCaptureDelegate(this.CloseCapture);
				base.Invoke(closeMethod);
				this.savedFileHandler(this);
			}
		}
		private void HandleSensorHotSpotPressed(object sender, STPadLibNet.SensorHotSpotPressedEventArgs e)
		{
			// In the wide mode, presses are only reported, 1-based. Otherwise each press goes to
			// the same handler as the matching form button. StartButton_Click toggles, so a cancel
			// press during capture cancels it.
			if (this.modeButton.Text != "Set Scaling Mode")
			{
				DialogResult dialogResult = MessageBox.Show(string.Format("The hot spot #{0} has been pressed", e.hotSpotId + 1));
				return;
			}
			if (e.hotSpotId == this.cancelHotspotId)
			{
				this.StartButton_Click(sender, EventArgs.Empty);
				return;
			}
			if (e.hotSpotId == this.retryHotspotId)
			{
				this.RetryButton_Click(sender, EventArgs.Empty);
				return;
			}
			if (e.hotSpotId == this.confirmHotspotId)
			{
				this.ConfirmButton_Click(sender, EventArgs.Empty);
			}
		}
		private void OnSensorTimeoutOccured(object sender, STPadLibNet.SensorTimeoutOccuredEventArgs e)
		{
			STPadLibNet.SensorTimeoutOccuredEventHandler method = new STPadLibNet.SensorTimeoutOccuredEventHandler(this.HandleSensorTimeoutOccured);
			base.Invoke(method, new object[]
			{
				sender,
				e
			});
		}
		/// <summary>
		/// The event's pointsCount value is shown in the message as the number of milliseconds.
		/// </summary>
		private void HandleSensorTimeoutOccured(object sender, STPadLibNet.SensorTimeoutOccuredEventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show(string.Format("Capturing not started within {0} milliseconds", e.pointsCount));
			// The caption is reset so the next click starts the timer again.
			this.timerButton.Text = "Start Timer";
		}
		private void OnDisplayScrollPosChanged(object sender, STPadLibNet.DisplayScrollPosChangedEventArgs e)
		{
			STPadLibNet.DisplayScrollPosChangedEventHandler method = new STPadLibNet.DisplayScrollPosChangedEventHandler(this.HandleDisplayScrollPosChanged);
			base.Invoke(method, new object[]
			{
				sender,
				e
			});
		}
		private void HandleDisplayScrollPosChanged(object sender, STPadLibNet.DisplayScrollPosChangedEventArgs e)
		{
			// The label always shows both coordinates, whatever target is selected.
			this.scrollPosLabel.Text = string.Format("Scroll Pos X/Y\n({0}/{1})", e.xPos, e.yPos);
			// The boxes follow pad scrolling only while target 0 is selected. Their values then
			// equal the pad's position, so their TextChanged handlers send nothing.
			if (this.targetComboBox.SelectedIndex == 0)
			{
				this.scrollYTextBox.Text = string.Format("{0}", e.yPos);
				if (this.modelCode >= 31 && this.modelCode <= 33)
				{
					this.scrollXTextBox.Text = string.Format("{0}", e.xPos);
				}
			}
		}
		private void OnSignatureDataReceived(object sender, STPadLibNet.SignatureDataReceivedEventArgs e)
		{
			STPadLibNet.SignatureDataReceivedEventHandler method = new STPadLibNet.SignatureDataReceivedEventHandler(this.HandleSignatureDataReceived);
			base.Invoke(method, new object[]
			{
				sender,
				e
			});
		}
		private void HandleSignatureDataReceived(object sender, STPadLibNet.SignatureDataReceivedEventArgs e)
		{
			// Each axis is shown raw next to the value from SignatureScaleToDisplay.
			this.infoLabel.Text = string.Format("Position={0}/{1} >> {2}/{3}\nPressure={4}\nTimestamp={5}", new object[]
			{
				e.xPos,
				this.STPad.SignatureScaleToDisplay(e.xPos),
				e.yPos,
				this.STPad.SignatureScaleToDisplay(e.yPos),
				e.pressure,
				e.timestamp
			});
		}
		/// <summary>
		/// Disposing the pad object releases it from the library when the window closes.
		/// </summary>
		private void MainWindow_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.STPad.Dispose();
		}
		public void ShowCapture()
		{
			// This preview uses black for all colours and has no owner, pen width or mirror
			// settings.
			this.captureWindow = new CaptureWindow(this.STPad);
			this.captureWindow.SetControlBackColor(System.Drawing.Color.Black);
			this.captureWindow.SetControlRectColor(System.Drawing.Color.Black);
			this.captureWindow.SetControlPenColor(System.Drawing.Color.Black);
			try
			{
				this.captureWindow.Size = new Size(this.STPad.DisplayWidth, this.STPad.DisplayHeight);
			}
			catch
			{
			}
			// The window is shown without an owner, so it is not tied to this form.
			this.captureWindow.Show();
		}
		public void CloseCapture()
		{
			// This closes device index 0 regardless of the list selection and disposes STPad.
			// MainWindow_FormClosed disposes it again.
			this.STPad.DeviceClose(0);
			this.STPad.Dispose();
			// The preview is closed and disposed. captureWindow still refers to it, and the
			// preview handlers detect this through IsDisposed.
			this.captureWindow.Close();
			this.captureWindow.Dispose();
		}
		/// <summary>
		/// This is attached to Load but has an empty body.
		/// </summary>
		private void MainWindow_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Null until a preview is created. The preview handlers check for null and IsDisposed
		/// before using it.
		/// </summary>
		private CaptureWindow captureWindow = null;
		/// <summary>
		/// Set by TouchButton_Click and closed by HandleDeviceDisconnected.
		/// </summary>
		private PadServiceMessageBox serviceMessageBox;
		/// <summary>
		/// Delegate type for SavedFile; only the sender is passed.
		/// </summary>
		public delegate void SavedFileEventHandler(object sender);
		private string fileToSave = "";
		/// <summary>
		/// True from construction until the end of the constructor. ApplyFont, the sample-rate
		/// handler and the preview handlers return while it is set.
		/// </summary>
		private bool initializing = true;
		/// <summary>
		/// Set by OpenDevice and cleared by CloseDevice and HandleDeviceDisconnected. The scroll,
		/// pen, backlight, rotation, LED and target code sends nothing while it is false.
		/// </summary>
		private bool deviceOpen = false;
		/// <summary>
		/// This stays 0 until DeviceGetInfo fills it. The ranges 1–2, 11–12 and 31–33 select the
		/// per-model behaviour throughout.
		/// </summary>
		internal int modelCode = 0;
		/// <summary>
		/// Computed when a pad is selected and passed to the options dialog by OpenDevice.
		/// </summary>
		private MainWindow.SignatureVariant signatureVariant = MainWindow.SignatureVariant.Standard;
		/// <summary>
		/// -1 means not yet allocated; OpenDevice resets both.
		/// </summary>
		private STPadLibNet.DisplayTarget signTarget = (STPadLibNet.DisplayTarget)(-1);
		private STPadLibNet.DisplayTarget textTarget = (STPadLibNet.DisplayTarget)(-1);
		/// <summary>
		/// -1 means no area. PrepareSignature sets these ids, and ClearHotspots and OpenDevice
		/// reset them.
		/// </summary>
		private int cancelHotspotId = -1;
		private int retryHotspotId = -1;
		private int confirmHotspotId = -1;
		/// <summary>
		/// Set to Signing by StartSignature and PrepareSignature and to Stopped by
		/// StopButton_Click. Confirm, cancel and the connect button set it back to Idle.
		/// </summary>
		private MainWindow.SignatureState signatureState = MainWindow.SignatureState.Idle;
		/// <summary>
		/// Created once with the form, like the dialogs below, so its settings persist between
		/// uses. Its hash check boxes steer StartSignature, PrepareSignature and ConfirmSignature,
		/// and its signDataBytes is cleared on each start.
		/// </summary>
		private RSAOptions signOptions = new RSAOptions();
		/// <summary>
		/// Its settings build the signature image flags, resolution, size, pen width and colour.
		/// </summary>
		private ImageOptions imageOptions = new ImageOptions();
		/// <summary>
		/// Shared modal viewer for display and signature images.
		/// </summary>
		private ImageView imageView = new ImageView();
		/// <summary>
		/// Asks for an image address when the image list's URL entry is picked.
		/// </summary>
		private URLPrompt urlPrompt = new URLPrompt();
		/// <summary>
		/// Its checked options and port values drive ConfigButton_Click.
		/// </summary>
		private SearchConfig searchConfig = new SearchConfig();
		/// <summary>
		/// Parameterless delegate used to run CloseCapture through Invoke.
		/// </summary>
		private delegate void CloseCaptureDelegate();
		/// <summary>
		/// This is chosen from model code and firmware in DeviceListBox_SelectedIndexChanged and
		/// passed to the sign options dialog.
		/// </summary>
		internal enum SignatureVariant
		{
			/// <summary>
			/// Used before any pad is evaluated and after a close or disconnect.
			/// </summary>
			Standard,
			/// <summary>
			/// Chosen for the middle firmware ranges, and for major versions above 1 outside codes
			/// 31–33.
			/// </summary>
			Compact,
			Large,
			/// <summary>
			/// Chosen only for codes 31–33 with firmware before 1.8.
			/// </summary>
			Wide
		}
		/// <summary>
		/// ConfirmButton_Click rebuilds the screen in Prepared and confirms in every other state.
		/// </summary>
		private enum SignatureState
		{
			Idle,
			Prepared,
			/// <summary>
			/// Set once a capture has started through either start path.
			/// </summary>
			Signing,
			/// <summary>
			/// Set after SignatureStop succeeds; confirming is still possible from here.
			/// </summary>
			Stopped
		}
	}
}
