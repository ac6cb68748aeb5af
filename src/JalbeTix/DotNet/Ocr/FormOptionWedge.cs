/*
 * Shows a settings dialog for an OcrWedge and edits it through groups of radio buttons. The form
 * holds one OcrWedge, copies its seven values into the buttons on Load, and on OK builds a new
 * OcrWedge from the checked buttons. That new object replaces the held one. Each setting has a
 * pair of methods: a setter that checks the matching button, and a getter that maps the checked
 * button back to an enum or bool, with a fixed fallback when none is checked. Four groups are
 * hidden on Load but are still filled and read back, so their values pass through unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Ixtetro.SDK.Scan;

namespace JalbeTix.DotNet.Ocr {
    public class FormOptionWedge : Form {
        private bool mIsEnglish;
        /// <summary>
        /// Read by Load and replaced, not modified, by OK. The Wedge getter therefore returns a
        /// different instance after OK than the one given to the setter.
        /// </summary>
        private OcrWedge mOcrWedge;

        private IContainer components;
        private GroupBox mGroupBoxOcrBarcodeRead;
        private RadioButton mRadioButtonOcrBarcodeReadOcr;
        private RadioButton mRadioButtonOcrBarcodeReadSwitching;
        private RadioButton mRadioButtonOcrBarcodeReadBarcode;
        private GroupBox mGroupBoxScanMode;
        private GroupBox mGroupBoxScanKey;
        private RadioButton mRadioButtonScanKeyLeftOcrRightBarcode;
        private RadioButton mRadioButtonScanKeyLeftBarcodeRightOcr;
        private Button mButtonOk;
        private Button mButtonCancel;
        private RadioButton mRadioButtonOcrBarcodeReadAlternating;
        private RadioButton mRadioButtonScanModeContinuous;
        private RadioButton mRadioButtonScanModeSingle;
        private GroupBox mGroupBoxAimer;
        private RadioButton mRadioButtonAimerDisable;
        private RadioButton mRadioButtonAimerEnable;
        private GroupBox mGroupBoxIllumination;
        private RadioButton mRadioButtonIlluminationEnable;
        private RadioButton mRadioButtonIlluminationDisable;
        private GroupBox mGroupBoxGoodBuzzerMode;
        private RadioButton mRadioButtonGoodBuzzerModeLong;
        private RadioButton mRadioButtonGoodBuzzerModeShort;
        private RadioButton mRadioButtonGoodBuzzerModeOff;
        private GroupBox mGroupBoxGoodBuzzerVolume;
        private RadioButton mRadioButtonGoodBuzzerVolumeMax;
        private RadioButton mRadioButtonGoodBuzzerVolumeMedium;
        private RadioButton mRadioButtonGoodBuzzerVolumeMin;

        /// <summary>
        /// Controls are built before the wedge exists. Anything assigned through Wedge or changed
        /// by SetDefault before Load is what the form shows, because ToForm runs only in the Load
        /// handler.
        /// </summary>
        public FormOptionWedge(bool isEnglish) {
            InitializeComponent();

            mOcrWedge = new OcrWedge();
            mIsEnglish = isEnglish;
        }

        public OcrWedge Wedge {
            get { return mOcrWedge; }
            set { mOcrWedge = value; }
        }

        /// <summary>
        /// Resets the held wedge in place. It has no effect on the buttons once Load has run, since
        /// ToForm is not called again.
        /// </summary>
        public void SetDefault() {
            mOcrWedge.SetDefault();
        }

        /// <summary>
        /// A value that matches no case leaves the group as the designer set it, with OCR checked.
        /// Checking one button in a GroupBox unchecks its siblings, so no explicit unchecking is
        /// needed.
        /// </summary>
        private void SetOcrBarcodeRead(OcrBarcodeReadType ocrBarcodeRead) {
            switch (ocrBarcodeRead) {
                case OcrBarcodeReadType.OCR:
                    mRadioButtonOcrBarcodeReadOcr.Checked = true;
                    break;
                case OcrBarcodeReadType.BARCODE:
                    mRadioButtonOcrBarcodeReadBarcode.Checked = true;
                    break;
                case OcrBarcodeReadType.SWITCHING:
                    mRadioButtonOcrBarcodeReadSwitching.Checked = true;
                    break;
                case OcrBarcodeReadType.ALTERNATING:
                    mRadioButtonOcrBarcodeReadAlternating.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// If nothing is checked the fallback is ALTERNATING, while the designer's initial choice
        /// is OCR. The two defaults differ.
        /// </summary>
        private OcrBarcodeReadType OcrBarcodeRead() {
            if (mRadioButtonOcrBarcodeReadOcr.Checked) {
                return OcrBarcodeReadType.OCR;
            } else if (mRadioButtonOcrBarcodeReadBarcode.Checked) {
                return OcrBarcodeReadType.BARCODE;
            } else if (mRadioButtonOcrBarcodeReadSwitching.Checked) {
                return OcrBarcodeReadType.SWITCHING;
            } else if (mRadioButtonOcrBarcodeReadAlternating.Checked) {
                return OcrBarcodeReadType.ALTERNATING;
            } else {
                return OcrBarcodeReadType.ALTERNATING;
            }
        }

        private void SetScanKey(ScanKeyType scanKey) {
            switch (scanKey) {
                case ScanKeyType.LEFT_BARCODE_RIGHT_OCR:
                    mRadioButtonScanKeyLeftBarcodeRightOcr.Checked = true;
                    break;
                case ScanKeyType.LEFT_OCR_RIGHT_BARCODE:
                    mRadioButtonScanKeyLeftOcrRightBarcode.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// The fallback, LEFT_BARCODE_RIGHT_OCR, matches the button the designer checks initially.
        /// </summary>
        private ScanKeyType ScanKey() {
            if (mRadioButtonScanKeyLeftBarcodeRightOcr.Checked) {
                return ScanKeyType.LEFT_BARCODE_RIGHT_OCR;
            } else if (mRadioButtonScanKeyLeftOcrRightBarcode.Checked) {
                return ScanKeyType.LEFT_OCR_RIGHT_BARCODE;
            } else {
                return ScanKeyType.LEFT_BARCODE_RIGHT_OCR;
            }
        }

        private void SetScanReadMode(ReadType scanReadMode) {
            switch (scanReadMode) {
                case ReadType.SINGLE:
                    mRadioButtonScanModeSingle.Checked = true;
                    break;
                case ReadType.CONTINUOUS:
                    mRadioButtonScanModeContinuous.Checked = true;
                    break;
            }
        }

        private ReadType ScanReadMode() {
            if (mRadioButtonScanModeSingle.Checked) {
                return ReadType.SINGLE;
            } else if (mRadioButtonScanModeContinuous.Checked) {
                return ReadType.CONTINUOUS;
            } else {
                return ReadType.SINGLE;
            }
        }

        /// <summary>
        /// Both buttons are set explicitly, so SetAimer(false) leaves Disable checked and Enable
        /// unchecked. The getter reads only Enable, so having neither checked also reads as false.
        /// </summary>
        private void SetAimer(bool isEnabled) {
            mRadioButtonAimerEnable.Checked = isEnabled;
            mRadioButtonAimerDisable.Checked = !isEnabled;
        }

        private bool IsEnabledAimer() {
            return mRadioButtonAimerEnable.Checked;
        }

        private void SetIllumination(bool isEnabled) {
            mRadioButtonIlluminationEnable.Checked = isEnabled;
            mRadioButtonIlluminationDisable.Checked = !isEnabled;
        }

        private bool IsEnabledIllumination() {
            return mRadioButtonIlluminationEnable.Checked;
        }

        private void SetGoodBuzzerMode(BuzzerType buzzerMode) {
            switch (buzzerMode) {
                case BuzzerType.OFF:
                    mRadioButtonGoodBuzzerModeOff.Checked = true;
                    break;
                case BuzzerType.SHORT:
                    mRadioButtonGoodBuzzerModeShort.Checked = true;
                    break;
                case BuzzerType.LONG:
                    mRadioButtonGoodBuzzerModeLong.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Falls back to LONG, the same mode the designer checks initially.
        /// </summary>
        private BuzzerType GoodBuzzerMode() {
            if (mRadioButtonGoodBuzzerModeOff.Checked) {
                return BuzzerType.OFF;
            } else if (mRadioButtonGoodBuzzerModeShort.Checked) {
                return BuzzerType.SHORT;
            } else if (mRadioButtonGoodBuzzerModeLong.Checked) {
                return BuzzerType.LONG;
            } else {
                return BuzzerType.LONG;
            }
        }

        /// <summary>
        /// Like the other setters, a value outside the three cases leaves the designer default,
        /// Max, checked.
        /// </summary>
        private void SetGoodBuzzerVolume(BuzzerVolumeType buzzerVolume) {
            switch (buzzerVolume) {
                case BuzzerVolumeType.MIN:
                    mRadioButtonGoodBuzzerVolumeMin.Checked = true;
                    break;
                case BuzzerVolumeType.MEDIUM:
                    mRadioButtonGoodBuzzerVolumeMedium.Checked = true;
                    break;
                case BuzzerVolumeType.MAX:
                    mRadioButtonGoodBuzzerVolumeMax.Checked = true;
                    break;
            }
        }

        private BuzzerVolumeType GoodBuzzerVolume() {
            if (mRadioButtonGoodBuzzerVolumeMin.Checked) {
                return BuzzerVolumeType.MIN;
            } else if (mRadioButtonGoodBuzzerVolumeMedium.Checked) {
                return BuzzerVolumeType.MEDIUM;
            } else if (mRadioButtonGoodBuzzerVolumeMax.Checked) {
                return BuzzerVolumeType.MAX;
            } else {
                return BuzzerVolumeType.MAX;
            }
        }

        /// <summary>
        /// Each group is independent, so the order of these calls does not change the result.
        /// </summary>
        private void ToForm(OcrWedge wedge) {
            SetOcrBarcodeRead(wedge.OcrBarcodeRead);
            SetScanKey(wedge.ScanKey);
            SetScanReadMode(wedge.ReadMode);
            SetAimer(wedge.IsEnabledAimer);
            SetIllumination(wedge.IsEnabledIllumination);
            SetGoodBuzzerMode(wedge.GoodBuzzer);
            SetGoodBuzzerVolume(wedge.GoodBuzzerVolume);
        }

        /// <summary>
        /// Only these seven properties are copied from the buttons. Anything else on OcrWedge comes
        /// from its constructor, not from the wedge the dialog was loaded with.
        /// </summary>
        private OcrWedge FromForm() {
            return new OcrWedge() {
                OcrBarcodeRead = OcrBarcodeRead(),
                ScanKey = ScanKey(),
                ReadMode = ScanReadMode(),
                IsEnabledAimer = IsEnabledAimer(),
                IsEnabledIllumination = IsEnabledIllumination(),
                GoodBuzzer = GoodBuzzerMode(),
                GoodBuzzerVolume = GoodBuzzerVolume()
            };
        }

        /// <summary>
        /// The form is filled before anything is hidden. Hidden buttons keep their Checked state,
        /// so FromForm still reads aimer, illumination, buzzer volume and scan mode as loaded.
        /// Setting MinimumSize and MaximumSize to the current Size, together with the fixed border,
        /// stops resizing.
        /// </summary>
        private void FormOptionWedge_Load(object sender, EventArgs e) {
            ToForm(mOcrWedge);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MinimumSize = Size;
            MaximumSize = Size;
            mGroupBoxAimer.Visible = false;
            mGroupBoxIllumination.Visible = false;
            mGroupBoxGoodBuzzerVolume.Visible = false;
            mGroupBoxScanMode.Visible = false;
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK, so ShowDialog reports OK. If FromForm
        /// throws, the message is shown and mOcrWedge keeps its previous value, because the
        /// assignment never completes.
        /// </summary>
        private void mButtonOk_Click(object sender, EventArgs e) {
            try {
                mOcrWedge = FromForm();
                Close();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes without reading the buttons, so the held wedge stays as it was loaded. A modal
        /// dialog closed this way reports DialogResult.Cancel.
        /// </summary>
        private void mButtonCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Disposes the designer's component container, if any, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Text, positions and sizes come from the form's resources, keyed by each control's name
        /// through ApplyResources. The Checked = true lines set the initial choices: OCR, single
        /// scan, left barcode/right OCR, aimer and illumination enabled, long buzzer and max
        /// volume. ToForm overwrites these on Load. Layout is suspended until all controls are
        /// added, then resumed once at the end.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormOptionWedge));
            mGroupBoxOcrBarcodeRead = new GroupBox();
            mRadioButtonOcrBarcodeReadAlternating = new RadioButton();
            mRadioButtonOcrBarcodeReadSwitching = new RadioButton();
            mRadioButtonOcrBarcodeReadBarcode = new RadioButton();
            mRadioButtonOcrBarcodeReadOcr = new RadioButton();
            mGroupBoxScanMode = new GroupBox();
            mRadioButtonScanModeContinuous = new RadioButton();
            mRadioButtonScanModeSingle = new RadioButton();
            mGroupBoxScanKey = new GroupBox();
            mRadioButtonScanKeyLeftOcrRightBarcode = new RadioButton();
            mRadioButtonScanKeyLeftBarcodeRightOcr = new RadioButton();
            mButtonOk = new Button();
            mButtonCancel = new Button();
            mGroupBoxAimer = new GroupBox();
            mRadioButtonAimerDisable = new RadioButton();
            mRadioButtonAimerEnable = new RadioButton();
            mGroupBoxIllumination = new GroupBox();
            mRadioButtonIlluminationDisable = new RadioButton();
            mRadioButtonIlluminationEnable = new RadioButton();
            mGroupBoxGoodBuzzerMode = new GroupBox();
            mRadioButtonGoodBuzzerModeLong = new RadioButton();
            mRadioButtonGoodBuzzerModeShort = new RadioButton();
            mRadioButtonGoodBuzzerModeOff = new RadioButton();
            mGroupBoxGoodBuzzerVolume = new GroupBox();
            mRadioButtonGoodBuzzerVolumeMax = new RadioButton();
            mRadioButtonGoodBuzzerVolumeMedium = new RadioButton();
            mRadioButtonGoodBuzzerVolumeMin = new RadioButton();
            mGroupBoxOcrBarcodeRead.SuspendLayout();
            mGroupBoxScanMode.SuspendLayout();
            mGroupBoxScanKey.SuspendLayout();
            mGroupBoxAimer.SuspendLayout();
            mGroupBoxIllumination.SuspendLayout();
            mGroupBoxGoodBuzzerMode.SuspendLayout();
            mGroupBoxGoodBuzzerVolume.SuspendLayout();
            SuspendLayout();
            //
            // mGroupBoxOcrBarcodeRead
            //
            mGroupBoxOcrBarcodeRead.Controls.Add(mRadioButtonOcrBarcodeReadAlternating);
            mGroupBoxOcrBarcodeRead.Controls.Add(mRadioButtonOcrBarcodeReadSwitching);
            mGroupBoxOcrBarcodeRead.Controls.Add(mRadioButtonOcrBarcodeReadBarcode);
            mGroupBoxOcrBarcodeRead.Controls.Add(mRadioButtonOcrBarcodeReadOcr);
            resources.ApplyResources(mGroupBoxOcrBarcodeRead, "mGroupBoxOcrBarcodeRead");
            mGroupBoxOcrBarcodeRead.Name = "mGroupBoxOcrBarcodeRead";
            mGroupBoxOcrBarcodeRead.TabStop = false;
            //
            // mRadioButtonOcrBarcodeReadAlternating
            //
            resources.ApplyResources(mRadioButtonOcrBarcodeReadAlternating, "mRadioButtonOcrBarcodeReadAlternating");
            mRadioButtonOcrBarcodeReadAlternating.Name = "mRadioButtonOcrBarcodeReadAlternating";
            mRadioButtonOcrBarcodeReadAlternating.TabStop = true;
            mRadioButtonOcrBarcodeReadAlternating.UseVisualStyleBackColor = true;
            //
            // mRadioButtonOcrBarcodeReadSwitching
            //
            resources.ApplyResources(mRadioButtonOcrBarcodeReadSwitching, "mRadioButtonOcrBarcodeReadSwitching");
            mRadioButtonOcrBarcodeReadSwitching.Name = "mRadioButtonOcrBarcodeReadSwitching";
            mRadioButtonOcrBarcodeReadSwitching.UseVisualStyleBackColor = true;
            //
            // mRadioButtonOcrBarcodeReadBarcode
            //
            resources.ApplyResources(mRadioButtonOcrBarcodeReadBarcode, "mRadioButtonOcrBarcodeReadBarcode");
            mRadioButtonOcrBarcodeReadBarcode.Name = "mRadioButtonOcrBarcodeReadBarcode";
            mRadioButtonOcrBarcodeReadBarcode.UseVisualStyleBackColor = true;
            //
            // mRadioButtonOcrBarcodeReadOcr
            //
            resources.ApplyResources(mRadioButtonOcrBarcodeReadOcr, "mRadioButtonOcrBarcodeReadOcr");
            mRadioButtonOcrBarcodeReadOcr.Checked = true;
            mRadioButtonOcrBarcodeReadOcr.Name = "mRadioButtonOcrBarcodeReadOcr";
            mRadioButtonOcrBarcodeReadOcr.TabStop = true;
            mRadioButtonOcrBarcodeReadOcr.UseVisualStyleBackColor = true;
            //
            // mGroupBoxScanMode
            //
            mGroupBoxScanMode.Controls.Add(mRadioButtonScanModeContinuous);
            mGroupBoxScanMode.Controls.Add(mRadioButtonScanModeSingle);
            resources.ApplyResources(mGroupBoxScanMode, "mGroupBoxScanMode");
            mGroupBoxScanMode.Name = "mGroupBoxScanMode";
            mGroupBoxScanMode.TabStop = false;
            //
            // mRadioButtonScanModeContinuous
            //
            resources.ApplyResources(mRadioButtonScanModeContinuous, "mRadioButtonScanModeContinuous");
            mRadioButtonScanModeContinuous.Name = "mRadioButtonScanModeContinuous";
            mRadioButtonScanModeContinuous.TabStop = true;
            mRadioButtonScanModeContinuous.UseVisualStyleBackColor = true;
            //
            // mRadioButtonScanModeSingle
            //
            resources.ApplyResources(mRadioButtonScanModeSingle, "mRadioButtonScanModeSingle");
            mRadioButtonScanModeSingle.Checked = true;
            mRadioButtonScanModeSingle.Name = "mRadioButtonScanModeSingle";
            mRadioButtonScanModeSingle.TabStop = true;
            mRadioButtonScanModeSingle.UseVisualStyleBackColor = true;
            //
            // mGroupBoxScanKey
            //
            mGroupBoxScanKey.Controls.Add(mRadioButtonScanKeyLeftOcrRightBarcode);
            mGroupBoxScanKey.Controls.Add(mRadioButtonScanKeyLeftBarcodeRightOcr);
            resources.ApplyResources(mGroupBoxScanKey, "mGroupBoxScanKey");
            mGroupBoxScanKey.Name = "mGroupBoxScanKey";
            mGroupBoxScanKey.TabStop = false;
            //
            // mRadioButtonScanKeyLeftOcrRightBarcode
            //
            resources.ApplyResources(mRadioButtonScanKeyLeftOcrRightBarcode, "mRadioButtonScanKeyLeftOcrRightBarcode");
            mRadioButtonScanKeyLeftOcrRightBarcode.Name = "mRadioButtonScanKeyLeftOcrRightBarcode";
            mRadioButtonScanKeyLeftOcrRightBarcode.UseVisualStyleBackColor = true;
            //
            // mRadioButtonScanKeyLeftBarcodeRightOcr
            //
            resources.ApplyResources(mRadioButtonScanKeyLeftBarcodeRightOcr, "mRadioButtonScanKeyLeftBarcodeRightOcr");
            mRadioButtonScanKeyLeftBarcodeRightOcr.Checked = true;
            mRadioButtonScanKeyLeftBarcodeRightOcr.Name = "mRadioButtonScanKeyLeftBarcodeRightOcr";
            mRadioButtonScanKeyLeftBarcodeRightOcr.TabStop = true;
            mRadioButtonScanKeyLeftBarcodeRightOcr.UseVisualStyleBackColor = true;
            //
            // mButtonOk
            //
            mButtonOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(mButtonOk, "mButtonOk");
            mButtonOk.Name = "mButtonOk";
            mButtonOk.UseVisualStyleBackColor = true;
            mButtonOk.Click += new EventHandler(mButtonOk_Click);
            //
            // mButtonCancel
            //
            resources.ApplyResources(mButtonCancel, "mButtonCancel");
            mButtonCancel.Name = "mButtonCancel";
            mButtonCancel.UseVisualStyleBackColor = true;
            mButtonCancel.Click += new EventHandler(mButtonCancel_Click);
            //
            // mGroupBoxAimer
            //
            mGroupBoxAimer.Controls.Add(mRadioButtonAimerDisable);
            mGroupBoxAimer.Controls.Add(mRadioButtonAimerEnable);
            resources.ApplyResources(mGroupBoxAimer, "mGroupBoxAimer");
            mGroupBoxAimer.Name = "mGroupBoxAimer";
            mGroupBoxAimer.TabStop = false;
            //
            // mRadioButtonAimerDisable
            //
            resources.ApplyResources(mRadioButtonAimerDisable, "mRadioButtonAimerDisable");
            mRadioButtonAimerDisable.Name = "mRadioButtonAimerDisable";
            mRadioButtonAimerDisable.TabStop = true;
            mRadioButtonAimerDisable.UseVisualStyleBackColor = true;
            //
            // mRadioButtonAimerEnable
            //
            resources.ApplyResources(mRadioButtonAimerEnable, "mRadioButtonAimerEnable");
            mRadioButtonAimerEnable.Checked = true;
            mRadioButtonAimerEnable.Name = "mRadioButtonAimerEnable";
            mRadioButtonAimerEnable.TabStop = true;
            mRadioButtonAimerEnable.UseVisualStyleBackColor = true;
            //
            // mGroupBoxIllumination
            //
            mGroupBoxIllumination.Controls.Add(mRadioButtonIlluminationDisable);
            mGroupBoxIllumination.Controls.Add(mRadioButtonIlluminationEnable);
            resources.ApplyResources(mGroupBoxIllumination, "mGroupBoxIllumination");
            mGroupBoxIllumination.Name = "mGroupBoxIllumination";
            mGroupBoxIllumination.TabStop = false;
            //
            // mRadioButtonIlluminationDisable
            //
            resources.ApplyResources(mRadioButtonIlluminationDisable, "mRadioButtonIlluminationDisable");
            mRadioButtonIlluminationDisable.Name = "mRadioButtonIlluminationDisable";
            mRadioButtonIlluminationDisable.TabStop = true;
            mRadioButtonIlluminationDisable.UseVisualStyleBackColor = true;
            //
            // mRadioButtonIlluminationEnable
            //
            resources.ApplyResources(mRadioButtonIlluminationEnable, "mRadioButtonIlluminationEnable");
            mRadioButtonIlluminationEnable.Checked = true;
            mRadioButtonIlluminationEnable.Name = "mRadioButtonIlluminationEnable";
            mRadioButtonIlluminationEnable.TabStop = true;
            mRadioButtonIlluminationEnable.UseVisualStyleBackColor = true;
            //
            // mGroupBoxGoodBuzzerMode
            //
            mGroupBoxGoodBuzzerMode.Controls.Add(mRadioButtonGoodBuzzerModeLong);
            mGroupBoxGoodBuzzerMode.Controls.Add(mRadioButtonGoodBuzzerModeShort);
            mGroupBoxGoodBuzzerMode.Controls.Add(mRadioButtonGoodBuzzerModeOff);
            resources.ApplyResources(mGroupBoxGoodBuzzerMode, "mGroupBoxGoodBuzzerMode");
            mGroupBoxGoodBuzzerMode.Name = "mGroupBoxGoodBuzzerMode";
            mGroupBoxGoodBuzzerMode.TabStop = false;
            //
            // mRadioButtonGoodBuzzerModeLong
            //
            resources.ApplyResources(mRadioButtonGoodBuzzerModeLong, "mRadioButtonGoodBuzzerModeLong");
            mRadioButtonGoodBuzzerModeLong.Checked = true;
            mRadioButtonGoodBuzzerModeLong.Name = "mRadioButtonGoodBuzzerModeLong";
            mRadioButtonGoodBuzzerModeLong.TabStop = true;
            mRadioButtonGoodBuzzerModeLong.UseVisualStyleBackColor = true;
            //
            // mRadioButtonGoodBuzzerModeShort
            //
            resources.ApplyResources(mRadioButtonGoodBuzzerModeShort, "mRadioButtonGoodBuzzerModeShort");
            mRadioButtonGoodBuzzerModeShort.Name = "mRadioButtonGoodBuzzerModeShort";
            mRadioButtonGoodBuzzerModeShort.UseVisualStyleBackColor = true;
            //
            // mRadioButtonGoodBuzzerModeOff
            //
            resources.ApplyResources(mRadioButtonGoodBuzzerModeOff, "mRadioButtonGoodBuzzerModeOff");
            mRadioButtonGoodBuzzerModeOff.Name = "mRadioButtonGoodBuzzerModeOff";
            mRadioButtonGoodBuzzerModeOff.UseVisualStyleBackColor = true;
            //
            // mGroupBoxGoodBuzzerVolume
            //
            mGroupBoxGoodBuzzerVolume.Controls.Add(mRadioButtonGoodBuzzerVolumeMax);
            mGroupBoxGoodBuzzerVolume.Controls.Add(mRadioButtonGoodBuzzerVolumeMedium);
            mGroupBoxGoodBuzzerVolume.Controls.Add(mRadioButtonGoodBuzzerVolumeMin);
            resources.ApplyResources(mGroupBoxGoodBuzzerVolume, "mGroupBoxGoodBuzzerVolume");
            mGroupBoxGoodBuzzerVolume.Name = "mGroupBoxGoodBuzzerVolume";
            mGroupBoxGoodBuzzerVolume.TabStop = false;
            //
            // mRadioButtonGoodBuzzerVolumeMax
            //
            resources.ApplyResources(mRadioButtonGoodBuzzerVolumeMax, "mRadioButtonGoodBuzzerVolumeMax");
            mRadioButtonGoodBuzzerVolumeMax.Checked = true;
            mRadioButtonGoodBuzzerVolumeMax.Name = "mRadioButtonGoodBuzzerVolumeMax";
            mRadioButtonGoodBuzzerVolumeMax.TabStop = true;
            mRadioButtonGoodBuzzerVolumeMax.UseVisualStyleBackColor = true;
            //
            // mRadioButtonGoodBuzzerVolumeMedium
            //
            resources.ApplyResources(mRadioButtonGoodBuzzerVolumeMedium, "mRadioButtonGoodBuzzerVolumeMedium");
            mRadioButtonGoodBuzzerVolumeMedium.Name = "mRadioButtonGoodBuzzerVolumeMedium";
            mRadioButtonGoodBuzzerVolumeMedium.UseVisualStyleBackColor = true;
            //
            // mRadioButtonGoodBuzzerVolumeMin
            //
            resources.ApplyResources(mRadioButtonGoodBuzzerVolumeMin, "mRadioButtonGoodBuzzerVolumeMin");
            mRadioButtonGoodBuzzerVolumeMin.Name = "mRadioButtonGoodBuzzerVolumeMin";
            mRadioButtonGoodBuzzerVolumeMin.UseVisualStyleBackColor = true;
            //
            // FormOptionWedge
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mGroupBoxGoodBuzzerVolume);
            Controls.Add(mGroupBoxGoodBuzzerMode);
            Controls.Add(mGroupBoxIllumination);
            Controls.Add(mGroupBoxAimer);
            Controls.Add(mButtonCancel);
            Controls.Add(mButtonOk);
            Controls.Add(mGroupBoxScanKey);
            Controls.Add(mGroupBoxScanMode);
            Controls.Add(mGroupBoxOcrBarcodeRead);
            Name = "FormOptionWedge";
            Load += new EventHandler(FormOptionWedge_Load);
            mGroupBoxOcrBarcodeRead.ResumeLayout(false);
            mGroupBoxOcrBarcodeRead.PerformLayout();
            mGroupBoxScanMode.ResumeLayout(false);
            mGroupBoxScanMode.PerformLayout();
            mGroupBoxScanKey.ResumeLayout(false);
            mGroupBoxScanKey.PerformLayout();
            mGroupBoxAimer.ResumeLayout(false);
            mGroupBoxAimer.PerformLayout();
            mGroupBoxIllumination.ResumeLayout(false);
            mGroupBoxIllumination.PerformLayout();
            mGroupBoxGoodBuzzerMode.ResumeLayout(false);
            mGroupBoxGoodBuzzerMode.PerformLayout();
            mGroupBoxGoodBuzzerVolume.ResumeLayout(false);
            mGroupBoxGoodBuzzerVolume.PerformLayout();
            ResumeLayout(false);
        }
    }
}
