using System;
using signotec.STPadLibNet;
using System.ComponentModel;
using System.Drawing;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using App;

namespace STPadLibNet_Demo_App
{
    public class frmIDimageInterface : Form
    {
        private Button btn_SigStart;

        private IContainer mComponents = null;
        /// <summary>
        /// One pad library instance serves the whole form; its events are wired in the Load
        /// handler.
        /// </summary>
        private STPadLib mPad = new STPadLib();

        /// <summary>
        /// Set by DeviceGetInfo for pad 0; the layout code branches on 11 and 12 and on 31 to 33.
        /// </summary>
        internal int DeviceIndex = 0;
        private bool mFirstStart = true;
        private bool mDeviceOpen = false;
        // Hotspot ids
        private int mCancelId = -1;
        /// <summary>
        /// Each id stays -1 until the matching SensorAddHotSpot call runs.
        /// </summary>
        private int mRetryId = -1;
        private int mOkId = -1;
        // Display targets
        private DisplayTarget mStoreID = (DisplayTarget)(-1);
        /// <summary>
        /// -1 marks a target not yet assigned; PromptModeSigma checks mPromptID against this before
        /// setting it.
        /// </summary>
        private DisplayTarget mPromptID = (DisplayTarget)(-1);

        public frmIDimageInterface()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (mComponents != null))
            {
                mComponents.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_SigStart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.btn_SigStart.Location = new System.Drawing.Point(96, 205);
            this.btn_SigStart.Name = ResourceLoader.GetString(23839);
            this.btn_SigStart.Size = new System.Drawing.Size(83, 26);
            this.btn_SigStart.TabIndex = 0;
            this.btn_SigStart.Text = ResourceLoader.GetString(23860);
            this.btn_SigStart.UseVisualStyleBackColor = true;
            this.btn_SigStart.Click += new System.EventHandler(this.btn_SigStart_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.btn_SigStart);
            this.Name = ResourceLoader.GetString(23875);
            this.Text = ResourceLoader.GetString(23914);
            this.Load += new System.EventHandler(this.frmIDimageInterface_Load);
            this.ResumeLayout(false);
            
        }

        private void frmIDimageInterface_Load(object sender, EventArgs evt)
        {
            // Register events
            mPad.DeviceDisconnected += new DeviceDisconnectedEventHandler(mPad_DeviceDisconnected);
            // Handlers are attached before DeviceOpen, so events raised right after opening
            // already reach them.
            mPad.SensorHotSpotPressed += new SensorHotSpotPressedEventHandler(mPad_SensorHotSpotPressed);
            mPad.SensorTimeoutOccured += new SensorTimeoutOccuredEventHandler(mPad_SensorTimeoutOccured);
            mPad.DisplayScrollPosChanged += new DisplayScrollPosChangedEventHandler(mPad_DisplayScrollPosChanged);
            mPad.SignatureDataReceived += new SignatureDataReceivedEventHandler(mPad_SignatureDataReceived);

            // Register your application temporarily to use the STPadLib functionality
            mPad.ControlAppName = ResourceLoader.GetString(23935);

            // Get attached pads and open the first found STU
            int lCount = mPad.DeviceGetCount();
            // With no pad attached nothing is opened, mDeviceOpen stays false and
            // PreloadBitmapForOlderModels then skips every pad call.
            if (lCount > 0)
            {
                // Get the class of the first device
                try
                {
                    String lDevName = "";
                    // Only the pad at index 0 is queried and opened.
                    mPad.DeviceGetInfo(ref lDevName, ref DeviceIndex, 0);

                    mPad.DeviceOpen(0);
                    mDeviceOpen = true;
                }
                catch (STPadException e)
                {
                    // A failed open is only reported; mDeviceOpen stays false.
                    DialogResult result = MessageBox.Show(ResourceLoader.GetString(23960) + e.Message);
                }
            }
        }

        private void btn_SigStart_Click(object sender, EventArgs evt)
        {
            PromptMode();
        }

        /// <summary>
        /// Sets the Sigma's or the Alpha's display.
        /// Used to configure the predefined device operational modes.
        /// </summary>
        private void PromptMode()
        {
            // Determine device class
            bool lIsAlpha = (DeviceIndex >= 31) && (DeviceIndex <= 33);

            // Values 31 to 33 go to PromptModeSigma; every other value goes to PromptModeOmega.
            if (lIsAlpha)
                PromptModeSigma();
            else
                PromptModeOmega();
        }

        /// <summary>
        /// Configures prompt for omega and sigma
        /// </summary>
        /// <returns>true on success, false on failure</returns>
        private bool PromptModeOmega()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Clear hotspots before updating the display
                RemoveHotspots();

                // Old touch areas and the signing rectangle are cleared before the new layout is
                // drawn over them.
                mPad.SensorClearSignRect();

                // Clear the display
                mPad.DisplayErase();

                // Set font color to black
                mPad.DisplaySetFontColor((uint)ColorTranslator.ToOle(Color.Black));

                // Text que van en la ventana de firma
                String lText = ResourceLoader.GetString(11604);

                // This layout mixes fixed and height-relative positions: with a display height of
                // 480, DisplayHeight - 80 is 400, the fixed y used for OK and scroll.
                if (DeviceIndex == 11 || DeviceIndex == 12)
                {
                    // Either is Omega I or Omega

                    // Remember the IDs of all added permanent hotspots to be able to jump
                    // to specific signature sources or capture device actions

                    // Preload the stored bitmap if the omega is an older one, it would
                    // clear the screen otherwise
                    mPromptID = PreloadBitmapForOlderModels(mPromptID);

                    // First load the the buttons
                    Bitmap lButton = null;
                    lButton = ResourceAssets.DefaultCancel_omega;
                    mPad.DisplaySetImage(24, mPad.DisplayHeight - 80, lButton);
                    // The hotspot has the same origin and size as the drawn image, so the touch
                    // area covers exactly the button.
                    int lHotSpotID = mPad.SensorAddHotSpot(24, mPad.DisplayHeight - 80, 170, 66);
                    mCancelId = lHotSpotID;

                    lButton = ResourceAssets.DefaultOK_omega;
                    mPad.DisplaySetImage(234, 400, lButton);
                    lHotSpotID = mPad.SensorAddHotSpot(234, 400, 170, 66);
                    mOkId = lHotSpotID;

                    lButton = ResourceAssets.DefaultScroll_omega;
                    mPad.DisplaySetImage(444, 400, lButton);

                    // Now the scroll-buttons
                    int lDownID = mPad.SensorAddScrollHotSpot(444, 400, 66, 66, ScrollOption.ScrollDown);
                    // Only the down button has an image at 444; the up hotspot at 548 has none
                    // drawn here.
                    int lUpID = mPad.SensorAddScrollHotSpot(548, 400, 66, 66, ScrollOption.ScrollUp);

                    // Load stored bitmap
                    DisplayTarget lCurr = PreloadBitmapForOlderModels(DisplayTarget.OverlayBuffer);
                    // Draws into whatever target the previous PreloadBitmapForOlderModels call
                    // selected.
                    mPad.DisplaySetImageFromStore(mPromptID);

                    DisplayTarget lCurrent = PreloadBitmapForOlderModels(DisplayTarget.BackgroundBuffer);

                    // The text box stops 80 pixels above the bottom, leaving that strip for the
                    // buttons; the overlay rectangle below covers the same strip.
                    int result = mPad.DisplaySetTextInRect(10, 10, (short)(mPad.DisplayWidth - 20), (short)(mPad.DisplayHeight - 80), TextAlignment.Left, lText);
                    mPad.DisplaySetTextInRect(10, mPad.DisplayHeight - 80, mPad.DisplayWidth - 20, 80, TextAlignment.Left, ResourceLoader.GetString(24015));
                    int lRes = mPad.DisplaySetTextInRect(10, mPad.DisplayTargetHeight - 120, mPad.DisplayWidth - 20, 40, TextAlignment.Left, ResourceLoader.GetString(24171));
                    mPad.DisplaySetOverlayRect(0, mPad.DisplayHeight - 80, mPad.DisplayWidth, 80);
                }
                else
                {
                    DisplayTarget lCurrent = PreloadBitmapForOlderModels(DisplayTarget.BackgroundBuffer);
                    Bitmap lButton = null;
                    lButton = ResourceAssets.DefaultCancel_sigma;
                    mPad.DisplaySetImage(20, mPad.DisplayHeight - 40, lButton);
                    // Buttons are 85 by 33, 20 pixels from each side; with a width of 320 the OK
                    // button starts at x 215.
                    int lHotSpotID = mPad.SensorAddHotSpot(20, mPad.DisplayHeight - 40, 85, 33);
                    mCancelId = lHotSpotID;
                    lButton = ResourceAssets.DefaultOK_sigma;
                    mPad.DisplaySetImage(mPad.DisplayWidth - 105, mPad.DisplayHeight - 40, lButton);
                    lHotSpotID = mPad.SensorAddHotSpot(mPad.DisplayWidth - 105, mPad.DisplayHeight - 40, 85, 33);
                    mOkId = lHotSpotID;
                    mPad.DisplaySetTextInRect(10, 10, mPad.DisplayWidth - 20, mPad.DisplayHeight - 60, TextAlignment.Left, lText);
                }
                DisplayTarget lLast = PreloadBitmapForOlderModels(DisplayTarget.ForegroundBuffer);
                // The target is switched back to the foreground buffer, then the background buffer
                // is drawn onto it.
                int lRes2 = mPad.DisplaySetImageFromStore(DisplayTarget.BackgroundBuffer);
            }
            catch (STPadException e)
            {
                MessageBox.Show(e.Message);
            }
            this.Cursor = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Configuration switch for Sigma, Omega and Alpha.
        /// </summary>
        /// <returns>true on success, false on failure</returns>
        private bool PromptModeSigma()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Clear the display
                mPad.DisplayErase();

                // Clear hotspots before updating the display
                RemoveHotspots();

                Bitmap lButton = null;

                // Text que van en la ventana de firma
                String lText = ResourceLoader.GetString(11794);

                switch (DeviceIndex)
                {
                    case 11:
                    case 12:
                        // mPromptID is set only on the first call, while still -1; mStoreID is
                        // reassigned on every call.
                        if ((int)mPromptID < 0)
                            mPromptID = PreloadBitmapForOlderModels(mPromptID);
                        mStoreID = PreloadBitmapForOlderModels(mStoreID);

                        lButton = ResourceAssets.DefaultCancel_omega;
                        mPad.DisplaySetImage(24, 18, lButton);
                        lButton = ResourceAssets.DefaultRetry_omega;
                        mPad.DisplaySetImage(234, 18, lButton);
                        lButton = ResourceAssets.DefaultOK_omega;
                        mPad.DisplaySetImage(444, 18, lButton);
                        lButton = ResourceAssets.DefaultBitmap_omega;
                        mPad.DisplaySetImage(25, 150, lButton);

                        DisplayTarget lOmegaTarget = PreloadBitmapForOlderModels(DisplayTarget.BackgroundBuffer);
                        int lOmegaRes = mPad.DisplaySetImageFromStore(mStoreID);
                        break;

                    case 31:
                    case 32:
                    case 33:
                        PreloadBitmapForOlderModels(DisplayTarget.BackgroundBuffer);

                        lButton = ResourceAssets.DefaultBitmap_alpha;
                        mPad.DisplaySetImage(0, 0, lButton);
                        lButton = ResourceAssets.DefaultCancel_alpha;
                        mPad.DisplaySetImage(30, 30, lButton);
                        lButton = ResourceAssets.DefaultRetry_alpha;
                        mPad.DisplaySetImage(344, 30, lButton);
                        lButton = ResourceAssets.DefaultOK_alpha;
                        mPad.DisplaySetImage(658, 30, lButton);

                        int lAlphaRes = mPad.DisplaySetTextInRect(50, 250, (short)(mPad.DisplayWidth - 100), 300, TextAlignment.Left, ResourceLoader.GetString(11604));
                        break;

                    default:
                        DisplayTarget lSigmaTarget = PreloadBitmapForOlderModels(DisplayTarget.BackgroundBuffer);

                        // Load prompt bitmap 
                        lButton = ResourceAssets.DefaultBitmap_sigma;
                        mPad.DisplaySetImage(0, 0, lButton);
                        break;
                }

                DisplayTarget lCurrent = PreloadBitmapForOlderModels(DisplayTarget.ForegroundBuffer);
                int lRes = mPad.DisplaySetImageFromStore(DisplayTarget.BackgroundBuffer);

                // Scale factor for the hotspot layout below: 2 for 11 and 12, otherwise 1.
                int lTextSize = 1;

                if (DeviceIndex == 11 || DeviceIndex == 12)
                {
                    lTextSize = 2;
                }

                int lHotSpotID;
                if (DeviceIndex >= 31 && DeviceIndex <= 33)
                {
                    // Three 80 by 80 hotspots, placed at the same x positions as the images drawn
                    // above.
                    mPad.SensorSetSignRect(90, 600, 590, 370);

                    lHotSpotID = mPad.SensorAddHotSpot(30, 30, 80, 80);
                    mCancelId = lHotSpotID;           // Cancel button

                    lHotSpotID = mPad.SensorAddHotSpot(344, 30, 80, 80);
                    mRetryId = lHotSpotID;            // Retry button

                    lHotSpotID = mPad.SensorAddHotSpot(658, 30, 80, 80);
                    mOkId = lHotSpotID;               // Ok button
                }
                else
                {
                    // The signing area starts below the button row: y 50 at scale 1, y 100 at
                    // scale 2.
                    mPad.SensorSetSignRect(0, 50 * lTextSize, 0, 0);

                    // Add S-Sensor hotspot with data:
                    lHotSpotID = mPad.SensorAddHotSpot(12 * lTextSize, 9 * lTextSize, 85 * lTextSize, 33 * lTextSize);
                    mCancelId = lHotSpotID;           // Cancel button

                    // At scale 2 with a width of 640, Retry lands at x 234 and OK at x 444, the
                    // positions of the images drawn above; Cancel at 24, 18 matches too.
                    lHotSpotID = mPad.SensorAddHotSpot(mPad.DisplayWidth - 203 * lTextSize, 9 * lTextSize, 85 * lTextSize, 33 * lTextSize);
                    mRetryId = lHotSpotID;            // Retry button

                    lHotSpotID = mPad.SensorAddHotSpot(mPad.DisplayWidth - 98 * lTextSize, 9 * lTextSize, 85 * lTextSize, 33 * lTextSize);
                    mOkId = lHotSpotID;               // Ok button
                }

                // Capture starts only after the signing rectangle and all hotspots are set.
                mPad.SignatureStart();
            }
            catch (STPadException e)
            {
                DialogResult result = MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return true;
        }

        /// <summary>
        /// Stops singing process so that use can confirm done signature
        /// </summary>
        private void DoneSigning()
        {
            // Hotspots are removed only if SignatureConfirm succeeds; after an exception they stay
            // in place.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Stop signature process and show validation screen
                // display for Sigma and STU
                int lResult = mPad.SignatureConfirm();
                // Clear hotspots before updating the display
                RemoveHotspots();
            }
            catch (STPadException e)
            {
                DialogResult result = MessageBox.Show(e.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Removes all permanently added hotspots.
        /// </summary>
        private void RemoveHotspots()
        {
            try
            {
                // Error code -22 is ignored; any other pad error is rethrown to the caller.
                mPad.SensorClearHotSpots();
            }
            catch (STPadException e)
            {
                // It is okay, if no hotspots could cleared
                if (e.ErrorCode != -22)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Reloads the bitmap into canvas before offering it in return data routine.
        /// This avoids incorrect calculated bitmap scroll positions for this bitmap.
        /// </summary>
        private DisplayTarget PreloadBitmapForOlderModels(DisplayTarget devId)
        {
            // No default bitmap required for older models
            if (!mDeviceOpen)
                return DisplayTarget.ForegroundBuffer;

            DisplayTarget lCurrent = mPad.DisplaySetTarget(devId);
            try
            {
                int x = 0, y = 0;
                // The scroll position is read and discarded; a failure here is shown, not thrown.
                mPad.DisplayGetScrollPos(ref x, ref y);
            }
            catch (STPadException e)
            {
                MessageBox.Show(e.Message);
            }
            return lCurrent;
        }

        /////////////////////////////////////////////
        // STPadLib event handling routines

        /// <summary>
        /// Receives notification that one of the signature pads has been disconnected from
        /// the PC, thus rendering it useless for the application to be run.
        /// This event can be fired from any thread! If you need to interact with your
        /// GUI-application, that must be done with InvokeRequired/Invoke.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="evt">Not used</param>
        private void mPad_DeviceDisconnected(object obj, DeviceDisconnectedEventArgs e)
        {
            DeviceDisconnectedEventHandler result = new DeviceDisconnectedEventHandler(mPad_DeviceDisconnectedUI);

            object[] args = { obj, e };
            // Pad events may come from any thread; Invoke blocks that thread until the UI handler
            // has run, and throws if the form has no window handle yet.
            object invoke = Invoke(result, args);
        }

        private void mPad_DeviceDisconnectedUI(object obj, DeviceDisconnectedEventArgs evt)
        {
            // App must return to it's idle state
            // In this example we just do nothing 
            // as if everything would be allright.
            return;
        }

        private void mPad_SensorHotSpotPressed(object obj, SensorHotSpotPressedEventArgs e)
        {
            SensorHotSpotPressedEventHandler result = new SensorHotSpotPressedEventHandler(mPad_SensorHotSpotPressedUI);

            object[] args = { obj, e };
            object invoke = Invoke(result, args);
        }

        private void mPad_SensorHotSpotPressedUI(object sender, SensorHotSpotPressedEventArgs evt)
        {
            if (evt.hotSpotId == mOkId)
                DoneSigning();
        }

        private void mPad_SensorTimeoutOccured(object obj, SensorTimeoutOccuredEventArgs e)
        {
            SensorTimeoutOccuredEventHandler result = new SensorTimeoutOccuredEventHandler(mPad_SensorTimeoutOccuredUI);

            object[] args = { obj, e };
            object invoke = Invoke(result, args);
        }

        private void mPad_SensorTimeoutOccuredUI(object sender, SensorTimeoutOccuredEventArgs evt)
        {
            // Formats the reported point count into the message text.
            DialogResult result = MessageBox.Show(string.Format(ResourceLoader.GetString(12677), evt.pointsCount));
        }

        private void mPad_DisplayScrollPosChanged(object obj, DisplayScrollPosChangedEventArgs e)
        {
            DisplayScrollPosChangedEventHandler result = new DisplayScrollPosChangedEventHandler(mPad_DisplayScrollPosChangedUI);

            object[] args = { obj, e };
            this.Invoke(result, args);
        }

        private void mPad_DisplayScrollPosChangedUI(object sender, DisplayScrollPosChangedEventArgs evt)
        {
            return;
        }

        private void mPad_SignatureDataReceived(object sender, SignatureDataReceivedEventArgs e)
        {
            SignatureDataReceivedEventHandler result = new SignatureDataReceivedEventHandler(mPad_SignatureDataReceivedUI);

            object[] args = { sender, e };
            object invoke = Invoke(result, args);
        }

        private void mPad_SignatureDataReceivedUI(object sender, SignatureDataReceivedEventArgs evt)
        {
            return;
        }
    }
}
