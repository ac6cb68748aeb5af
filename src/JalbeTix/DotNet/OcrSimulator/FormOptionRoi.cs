/*
 * Shows a fixed-size options dialog for choosing the ROI width and height (full, half or quarter),
 * an aimer-hit mode (none, LED or laser) and a scan-in-ROI mode, and draws a scaled preview of the
 * ROI. The caller passes in a RectangleRegion and sets the aimer and scan properties, then reads
 * those properties back after the dialog closes. Load copies the stored state into the radio
 * buttons and draws the first preview. Each ROI or aimer radio change reads the buttons again,
 * writes the size types into mImageSize and redraws. OK copies the radio choices into the
 * properties, while Cancel only closes.
 */
using Ixtetro.SDK.Scan;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalbeTix.DotNet.OcrSimulator
{
    internal class FormOptionRoi : Form
    {
        /// <summary>
        /// The constructor overwrites this default, so it only matters before construction
        /// finishes.
        /// </summary>
        private DeviceInfo.MenuTargetType mMenuTarget = DeviceInfo.MenuTargetType.XENON1950;
        private bool mIsEnabledAimerHit;
        private AimerType mAimer;
        private ScanInRoiType mScanInRoi;
        /// <summary>
        /// Both are replaced on every WipeBitmap call, so DrawRoi always paints onto a fresh, blank
        /// bitmap.
        /// </summary>
        private Bitmap mBitmapRoi;
        private Graphics mGraphics;
        private Rectangle mRoi;
        /// <summary>
        /// Holds the image dimensions used to scale the preview, and receives the ROI size types
        /// through RoiWidth and RoiHeight.
        /// </summary>
        private RectangleRegion mImageSize;
        private bool mIsEnglish;
        private IContainer components = null;
        private Button mButtonOk;
        private Button mButtonCancel;
        private GroupBox mGroupBoxRoi;
        private GroupBox mGroupBoxRoiHorizontal;
        private RadioButton mRadioButtonRoiHorizontalQuarter;
        private RadioButton mRadioButtonRoiHorizontalHalf;
        private RadioButton mRadioButtonRoiHorizontalFull;
        private GroupBox mGroupBoxRoiVertical;
        private RadioButton mRadioButtonRoiVerticalFull;
        private RadioButton mRadioButtonRoiVerticalQuarter;
        private RadioButton mRadioButtonRoiVerticalHalf;
        private PictureBox mPictureBoxRoi;
        private ToolTip mToolTip;
        private GroupBox mGroupBoxAimerHit;
        private RadioButton mRadioButtonAimerHitLed;
        private RadioButton mRadioButtonAimerHitNon;
        private RadioButton mRadioButtonAimerHitLaser;
        private GroupBox mGroupBoxScanInRoi;
        private RadioButton mRadioButtonScanInRoiCentral;
        private RadioButton mRadioButtonScanInRoiWhole;
        /// <summary>
        /// InitializeComponent runs first so the controls exist. Radio state and the preview are
        /// set up later in the Load handler.
        /// </summary>
        public FormOptionRoi(RectangleRegion imageSize, bool isEnglish, DeviceInfo.MenuTargetType menuTarget)
        {
            this.InitializeComponent();
            this.mImageSize = imageSize;
            this.mIsEnglish = isEnglish;
            this.mMenuTarget = menuTarget;
        }
        public RectangleRegion ImageRegion
        {
            get { return this.mImageSize; }
        }
        public bool IsEnabledAimerHit
        {
            get { return this.mIsEnabledAimerHit; }
            set { this.mIsEnabledAimerHit = value; }
        }
        public AimerType Aimer
        {
            get { return this.mAimer; }
            set { this.mAimer = value; }
        }
        public ScanInRoiType ScanInRoi
        {
            get { return this.mScanInRoi; }
            set { this.mScanInRoi = value; }
        }
        /// <summary>
        /// Passes through to mImageSize. The radio-change handler writes it, so mImageSize.Roi
        /// reflects the new size before redrawing.
        /// </summary>
        private RectangleRegion.RoiSizeType RoiWidth
        {
            get
            {
                return mImageSize.RoiWidthType;
            }
            set
            {
                mImageSize.RoiWidthType = value;
            }
        }
        private RectangleRegion.RoiSizeType RoiHeight
        {
            get
            {
                return mImageSize.RoiHeightType;
            }
            set
            {
                mImageSize.RoiHeightType = value;
            }
        }
        /// <summary>
        /// Requires WipeBitmap to have run once, because mBitmapRoi is read before it is replaced.
        /// Image coordinates are scaled by multiplying first and then dividing, to limit integer
        /// truncation. With a 200x150 box, a 1280x960 image and an ROI of (320,240,640,480), the
        /// outline lands at (50,37) with size 100x75. A zero image width or height would throw a
        /// DivideByZeroException.
        /// </summary>
        public void DrawRoi(Rectangle roi, bool isEnabledOcrString, bool isEnabledAimer)
        {
            int w = this.mBitmapRoi.Width;
            int h = this.mBitmapRoi.Height;
            Point roiPos = new Point();
            roiPos.X = roi.X * w / this.mImageSize.Width;
            roiPos.Y = roi.Y * h / this.mImageSize.Height;
            int w2 = roi.Width * w / this.mImageSize.Width;
            int h2 = roi.Height * h / this.mImageSize.Height;
            int penWidth = 2;
            Pen penRoi = new Pen(Color.Aqua, penWidth);
            // Discards the previous drawing. The new bitmap takes the picture box's current size,
            // which also becomes the scale for the next call.
            this.WipeBitmap();
            int widthOcrString = 20;
            // The sample-text band starts at 3/8 of the width, spans half the width and is 20 px
            // tall, centred vertically. For w=200 it runs from x=75 to x=175.
            RectangleF rectOcrString = new RectangleF(3 * w / 8, h / 2 - widthOcrString / 2, w / 2, widthOcrString);
            if (isEnabledOcrString)
            {
                mGraphics.FillRectangle(Brushes.White, rectOcrString);
            }
            if (isEnabledAimer)
            {
                // The aimer is a horizontal line half the preview wide, centred at mid-height. An
                // 8 px pen turns the 1 px high rectangle into a thick bar.
                int width = w / 2;
                int widthAimerPen = 8;
                int x = (w - width) / 2;
                int y = h / 2;
                mGraphics.DrawRectangle(new Pen(System.Drawing.Color.Red, widthAimerPen), x, y, width, 1);
            }
            if (isEnabledOcrString)
            {
                Font fontString = new Font("ＭＳ ゴシック", 14);
                string textString = "ABC123";
                mGraphics.DrawString(textString, fontString, Brushes.Black, rectOcrString);
                fontString.Dispose();
            }
            // The pen width is subtracted so the 2 px outline stays inside the scaled ROI instead
            // of spilling past its right and bottom edges.
            mGraphics.DrawRectangle(penRoi, roiPos.X, roiPos.Y, w2 - penWidth, h2 - penWidth);
            this.Refresh();
        }
        private void WipeBitmap()
        {
            mBitmapRoi = new Bitmap(mPictureBoxRoi.Width, mPictureBoxRoi.Height);
            mPictureBoxRoi.Image = mBitmapRoi;
            mGraphics = Graphics.FromImage(mBitmapRoi);
        }
        /// <summary>
        /// When no horizontal button is checked, this falls back to QUARTER_SIZE.
        /// </summary>
        private RectangleRegion.RoiSizeType GetRoiWidth()
        {
            if (this.mRadioButtonRoiHorizontalFull.Checked == true)
            {
                return RectangleRegion.RoiSizeType.FULL_SIZE;
            }
            else if (this.mRadioButtonRoiHorizontalHalf.Checked == true)
            {
                return RectangleRegion.RoiSizeType.HALF_SIZE;
            }
            else if (this.mRadioButtonRoiHorizontalQuarter.Checked == true)
            {
                return RectangleRegion.RoiSizeType.QUARTER_SIZE;
            }
            return RectangleRegion.RoiSizeType.QUARTER_SIZE;
        }
        private RectangleRegion.RoiSizeType GetRoiHeight()
        {
            if (this.mRadioButtonRoiVerticalFull.Checked == true)
            {
                return RectangleRegion.RoiSizeType.FULL_SIZE;
            }
            else if (this.mRadioButtonRoiVerticalHalf.Checked == true)
            {
                return RectangleRegion.RoiSizeType.HALF_SIZE;
            }
            else if (this.mRadioButtonRoiVerticalQuarter.Checked == true)
            {
                return RectangleRegion.RoiSizeType.QUARTER_SIZE;
            }
            return RectangleRegion.RoiSizeType.QUARTER_SIZE;
        }
        /// <summary>
        /// Setting Checked can raise CheckedChanged and run mRadioButtonRoi_CheckedChanged partway
        /// through. The parameters were already captured by the caller, so the handler's writes to
        /// RoiWidth and RoiHeight do not change what the second switch applies. Values other than
        /// the three cases leave the buttons unchanged.
        /// </summary>
        private void ReadRoi(RectangleRegion.RoiSizeType roiWidth, RectangleRegion.RoiSizeType roiHeight)
        {
            switch (roiWidth)
            {
                case RectangleRegion.RoiSizeType.FULL_SIZE:
                    this.mRadioButtonRoiHorizontalFull.Checked = true;
                    break;
                case RectangleRegion.RoiSizeType.HALF_SIZE:
                    this.mRadioButtonRoiHorizontalHalf.Checked = true;
                    break;
                case RectangleRegion.RoiSizeType.QUARTER_SIZE:
                    this.mRadioButtonRoiHorizontalQuarter.Checked = true;
                    break;
            }
            switch (roiHeight)
            {
                case RectangleRegion.RoiSizeType.FULL_SIZE:
                    this.mRadioButtonRoiVerticalFull.Checked = true;
                    break;
                case RectangleRegion.RoiSizeType.HALF_SIZE:
                    this.mRadioButtonRoiVerticalHalf.Checked = true;
                    break;
                case RectangleRegion.RoiSizeType.QUARTER_SIZE:
                    this.mRadioButtonRoiVerticalQuarter.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Delays are in milliseconds: the tip appears after half a second and stays for ten
        /// seconds.
        /// </summary>
        private static ToolTip MakeToolTip()
        {
            ToolTip toolTip = new ToolTip()
            {
                InitialDelay = 500,
                ReshowDelay = 500,
                AutoPopDelay = 10000,
                ShowAlways = true,// 対象コントロールがフォーカスされていない場合でも表示する
            };
            return toolTip;
        }
        private void FormOptionRalleria_Load(object sender, EventArgs e)
        {
            // This must run before DrawRoi, which reads mBitmapRoi's size.
            this.WipeBitmap();
            this.ReadRoi(this.RoiWidth, this.RoiHeight);
            // This first preview uses the stored IsEnabledAimerHit. The aimer radios below are set
            // afterwards, and their change events redraw from the button state.
            this.DrawRoi(mImageSize.Roi, true, this.IsEnabledAimerHit);
            // On the two Android targets only the laser option is selectable and the scan-in-ROI
            // group is disabled. On other targets only LED is selectable.
            bool isMobie =
                DeviceInfo.MenuTargetType.ANDROID == this.mMenuTarget ||
                DeviceInfo.MenuTargetType.OCR_WEDGE_ANDROID == this.mMenuTarget;
            this.mRadioButtonAimerHitNon.Checked = !this.IsEnabledAimerHit;
            // The saved choice is shown even if that button is disabled for this target.
            this.mRadioButtonAimerHitLed.Checked = this.IsEnabledAimerHit && AimerType.LED == this.Aimer;
            this.mRadioButtonAimerHitLaser.Checked = this.IsEnabledAimerHit && this.Aimer == AimerType.LASER;
            this.mRadioButtonAimerHitLaser.Enabled = isMobie;
            this.mRadioButtonAimerHitLed.Enabled = !isMobie;
            this.mRadioButtonScanInRoiCentral.Checked =
                (ScanInRoiType.CENTRAL == this.ScanInRoi);
            this.mRadioButtonScanInRoiWhole.Checked =
                (ScanInRoiType.WHOLE == this.ScanInRoi);
            this.mGroupBoxScanInRoi.Enabled = !isMobie;
            this.mToolTip = MakeToolTip();
            this.mToolTip.SetToolTip(this.mGroupBoxAimerHit, this.mIsEnglish ?
                "If it is enabled, OCR characters are read only when aimer LED hits them." :
                "フォーカスモード有効の場合、エーミングLEDがOCR文字列に当たった時だけ読み取ります。");
            // Pinning both minimum and maximum size to the current size, together with a single
            // fixed border, stops resizing, which would change the preview scale.
            FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimumSize = this.Size;
            this.MaximumSize = this.Size;
        }
        private void mRadioButtonRoi_CheckedChanged(object sender, EventArgs e)
        {
            this.RoiWidth = this.GetRoiWidth();
            this.RoiHeight = this.GetRoiHeight();
            // The sample text is always drawn. The aimer line is drawn only when LED or laser is
            // selected.
            bool isEnabledAimer = this.mRadioButtonAimerHitLed.Checked || this.mRadioButtonAimerHitLaser.Checked;
            this.DrawRoi(mImageSize.Roi, true, isEnabledAimer);
        }
        private void mButtonOk_Click(object sender, EventArgs e)
        {
            this.mRoi = mImageSize.Roi;
            if (this.mRadioButtonAimerHitNon.Checked == true)
            {
                this.IsEnabledAimerHit = false;
            }
            else
            {
                this.IsEnabledAimerHit = true;
                // With Non unchecked one of these is normally checked. If neither is, Aimer keeps
                // its earlier value.
                if (this.mRadioButtonAimerHitLed.Checked == true)
                {
                    this.Aimer = AimerType.LED;
                }
                else if (this.mRadioButtonAimerHitLaser.Checked == true)
                {
                    this.Aimer = AimerType.LASER;
                }
            }
            // Any state other than Central checked is stored as WHOLE.
            if (this.mRadioButtonScanInRoiCentral.Checked == true)
            {
                this.ScanInRoi = ScanInRoiType.CENTRAL;
            }
            else
            {
                this.ScanInRoi = ScanInRoiType.WHOLE;
            }
            this.Close();
        }
        private void mButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Every ROI and aimer radio button shares one CheckedChanged handler, while the
        /// scan-in-ROI buttons have none, so changing them does not redraw. The designer defaults
        /// are Full/Full, no aimer and Central. OK and Cancel carry DialogResult values, so
        /// ShowDialog returns OK or Cancel along with the Close calls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(FormOptionRoi));
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mGroupBoxRoi = new System.Windows.Forms.GroupBox();
            this.mPictureBoxRoi = new System.Windows.Forms.PictureBox();
            this.mGroupBoxRoiVertical = new System.Windows.Forms.GroupBox();
            this.mRadioButtonRoiVerticalQuarter = new System.Windows.Forms.RadioButton();
            this.mRadioButtonRoiVerticalHalf = new System.Windows.Forms.RadioButton();
            this.mRadioButtonRoiVerticalFull = new System.Windows.Forms.RadioButton();
            this.mGroupBoxRoiHorizontal = new System.Windows.Forms.GroupBox();
            this.mRadioButtonRoiHorizontalQuarter = new System.Windows.Forms.RadioButton();
            this.mRadioButtonRoiHorizontalHalf = new System.Windows.Forms.RadioButton();
            this.mRadioButtonRoiHorizontalFull = new System.Windows.Forms.RadioButton();
            this.mGroupBoxAimerHit = new System.Windows.Forms.GroupBox();
            this.mRadioButtonAimerHitLaser = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAimerHitLed = new System.Windows.Forms.RadioButton();
            this.mRadioButtonAimerHitNon = new System.Windows.Forms.RadioButton();
            this.mGroupBoxScanInRoi = new System.Windows.Forms.GroupBox();
            this.mRadioButtonScanInRoiWhole = new System.Windows.Forms.RadioButton();
            this.mRadioButtonScanInRoiCentral = new System.Windows.Forms.RadioButton();
            this.mGroupBoxRoi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxRoi)).BeginInit();
            this.mGroupBoxRoiVertical.SuspendLayout();
            this.mGroupBoxRoiHorizontal.SuspendLayout();
            this.mGroupBoxAimerHit.SuspendLayout();
            this.mGroupBoxScanInRoi.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonOk
            // 
            this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.mButtonOk, "mButtonOk");
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mButtonCancel
            // 
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // mGroupBoxRoi
            // 
            this.mGroupBoxRoi.Controls.Add(this.mPictureBoxRoi);
            this.mGroupBoxRoi.Controls.Add(this.mGroupBoxRoiVertical);
            this.mGroupBoxRoi.Controls.Add(this.mGroupBoxRoiHorizontal);
            resources.ApplyResources(this.mGroupBoxRoi, "mGroupBoxRoi");
            this.mGroupBoxRoi.Name = "mGroupBoxRoi";
            this.mGroupBoxRoi.TabStop = false;
            // 
            // mPictureBoxRoi
            // 
            this.mPictureBoxRoi.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.mPictureBoxRoi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.mPictureBoxRoi, "mPictureBoxRoi");
            this.mPictureBoxRoi.Name = "mPictureBoxRoi";
            this.mPictureBoxRoi.TabStop = false;
            // 
            // mGroupBoxRoiVertical
            // 
            this.mGroupBoxRoiVertical.Controls.Add(this.mRadioButtonRoiVerticalQuarter);
            this.mGroupBoxRoiVertical.Controls.Add(this.mRadioButtonRoiVerticalHalf);
            this.mGroupBoxRoiVertical.Controls.Add(this.mRadioButtonRoiVerticalFull);
            resources.ApplyResources(this.mGroupBoxRoiVertical, "mGroupBoxRoiVertical");
            this.mGroupBoxRoiVertical.Name = "mGroupBoxRoiVertical";
            this.mGroupBoxRoiVertical.TabStop = false;
            // 
            // mRadioButtonRoiVerticalQuarter
            // 
            resources.ApplyResources(this.mRadioButtonRoiVerticalQuarter, "mRadioButtonRoiVerticalQuarter");
            this.mRadioButtonRoiVerticalQuarter.Name = "mRadioButtonRoiVerticalQuarter";
            this.mRadioButtonRoiVerticalQuarter.UseVisualStyleBackColor = true;
            this.mRadioButtonRoiVerticalQuarter.CheckedChanged += new System.EventHandler(this.mRadioButtonRoi_CheckedChanged);
            // 
            // mRadioButtonRoiVerticalHalf
            // 
            resources.ApplyResources(this.mRadioButtonRoiVerticalHalf, "mRadioButtonRoiVerticalHalf");
            this.mRadioButtonRoiVerticalHalf.Name = "mRadioButtonRoiVerticalHalf";
            this.mRadioButtonRoiVerticalHalf.UseVisualStyleBackColor = true;
            this.mRadioButtonRoiVerticalHalf.CheckedChanged += new System.EventHandler(this.mRadioButtonRoi_CheckedChanged);
            // 
            // mRadioButtonRoiVerticalFull
            // 
            resources.ApplyResources(this.mRadioButtonRoiVerticalFull, "mRadioButtonRoiVerticalFull");
            this.mRadioButtonRoiVerticalFull.Checked = true;
            this.mRadioButtonRoiVerticalFull.Name = "mRadioButtonRoiVerticalFull";
            this.mRadioButtonRoiVerticalFull.TabStop = true;
            this.mRadioButtonRoiVerticalFull.UseVisualStyleBackColor = true;
            this.mRadioButtonRoiVerticalFull.CheckedChanged += new System.EventHandler(this.mRadioButtonRoi_CheckedChanged);
            // 
            // mGroupBoxRoiHorizontal
            // 
            this.mGroupBoxRoiHorizontal.Controls.Add(this.mRadioButtonRoiHorizontalQuarter);
            this.mGroupBoxRoiHorizontal.Controls.Add(this.mRadioButtonRoiHorizontalHalf);
            this.mGroupBoxRoiHorizontal.Controls.Add(this.mRadioButtonRoiHorizontalFull);
            resources.ApplyResources(this.mGroupBoxRoiHorizontal, "mGroupBoxRoiHorizontal");
            this.mGroupBoxRoiHorizontal.Name = "mGroupBoxRoiHorizontal";
            this.mGroupBoxRoiHorizontal.TabStop = false;
            // 
            // mRadioButtonRoiHorizontalQuarter
            // 
            resources.ApplyResources(this.mRadioButtonRoiHorizontalQuarter, "mRadioButtonRoiHorizontalQuarter");
            this.mRadioButtonRoiHorizontalQuarter.Name = "mRadioButtonRoiHorizontalQuarter";
            this.mRadioButtonRoiHorizontalQuarter.UseVisualStyleBackColor = true;
            this.mRadioButtonRoiHorizontalQuarter.CheckedChanged += new System.EventHandler(this.mRadioButtonRoi_CheckedChanged);
            // 
            // mRadioButtonRoiHorizontalHalf
            // 
            resources.ApplyResources(this.mRadioButtonRoiHorizontalHalf, "mRadioButtonRoiHorizontalHalf");
            this.mRadioButtonRoiHorizontalHalf.Name = "mRadioButtonRoiHorizontalHalf";
            this.mRadioButtonRoiHorizontalHalf.UseVisualStyleBackColor = true;
            this.mRadioButtonRoiHorizontalHalf.CheckedChanged += new System.EventHandler(this.mRadioButtonRoi_CheckedChanged);
            // 
            // mRadioButtonRoiHorizontalFull
            // 
            resources.ApplyResources(this.mRadioButtonRoiHorizontalFull, "mRadioButtonRoiHorizontalFull");
            this.mRadioButtonRoiHorizontalFull.Checked = true;
            this.mRadioButtonRoiHorizontalFull.Name = "mRadioButtonRoiHorizontalFull";
            this.mRadioButtonRoiHorizontalFull.TabStop = true;
            this.mRadioButtonRoiHorizontalFull.UseVisualStyleBackColor = true;
            this.mRadioButtonRoiHorizontalFull.CheckedChanged += new System.EventHandler(this.mRadioButtonRoi_CheckedChanged);
            // 
            // mGroupBoxAimerHit
            // 
            this.mGroupBoxAimerHit.Controls.Add(this.mRadioButtonAimerHitLaser);
            this.mGroupBoxAimerHit.Controls.Add(this.mRadioButtonAimerHitLed);
            this.mGroupBoxAimerHit.Controls.Add(this.mRadioButtonAimerHitNon);
            resources.ApplyResources(this.mGroupBoxAimerHit, "mGroupBoxAimerHit");
            this.mGroupBoxAimerHit.Name = "mGroupBoxAimerHit";
            this.mGroupBoxAimerHit.TabStop = false;
            // 
            // mRadioButtonAimerHitLaser
            // 
            resources.ApplyResources(this.mRadioButtonAimerHitLaser, "mRadioButtonAimerHitLaser");
            this.mRadioButtonAimerHitLaser.Name = "mRadioButtonAimerHitLaser";
            this.mRadioButtonAimerHitLaser.TabStop = true;
            this.mRadioButtonAimerHitLaser.UseVisualStyleBackColor = true;
            this.mRadioButtonAimerHitLaser.CheckedChanged += new System.EventHandler(this.mRadioButtonRoi_CheckedChanged);
            // 
            // mRadioButtonAimerHitLed
            // 
            resources.ApplyResources(this.mRadioButtonAimerHitLed, "mRadioButtonAimerHitLed");
            this.mRadioButtonAimerHitLed.Name = "mRadioButtonAimerHitLed";
            this.mRadioButtonAimerHitLed.UseVisualStyleBackColor = true;
            this.mRadioButtonAimerHitLed.CheckedChanged += new System.EventHandler(this.mRadioButtonRoi_CheckedChanged);
            // 
            // mRadioButtonAimerHitNon
            // 
            resources.ApplyResources(this.mRadioButtonAimerHitNon, "mRadioButtonAimerHitNon");
            this.mRadioButtonAimerHitNon.Checked = true;
            this.mRadioButtonAimerHitNon.Name = "mRadioButtonAimerHitNon";
            this.mRadioButtonAimerHitNon.TabStop = true;
            this.mRadioButtonAimerHitNon.UseVisualStyleBackColor = true;
            this.mRadioButtonAimerHitNon.CheckedChanged += new System.EventHandler(this.mRadioButtonRoi_CheckedChanged);
            // 
            // mGroupBoxScanInRoi
            // 
            this.mGroupBoxScanInRoi.Controls.Add(this.mRadioButtonScanInRoiWhole);
            this.mGroupBoxScanInRoi.Controls.Add(this.mRadioButtonScanInRoiCentral);
            resources.ApplyResources(this.mGroupBoxScanInRoi, "mGroupBoxScanInRoi");
            this.mGroupBoxScanInRoi.Name = "mGroupBoxScanInRoi";
            this.mGroupBoxScanInRoi.TabStop = false;
            // 
            // mRadioButtonScanInRoiWhole
            // 
            resources.ApplyResources(this.mRadioButtonScanInRoiWhole, "mRadioButtonScanInRoiWhole");
            this.mRadioButtonScanInRoiWhole.Name = "mRadioButtonScanInRoiWhole";
            this.mRadioButtonScanInRoiWhole.UseVisualStyleBackColor = true;
            // 
            // mRadioButtonScanInRoiCentral
            // 
            resources.ApplyResources(this.mRadioButtonScanInRoiCentral, "mRadioButtonScanInRoiCentral");
            this.mRadioButtonScanInRoiCentral.Checked = true;
            this.mRadioButtonScanInRoiCentral.Name = "mRadioButtonScanInRoiCentral";
            this.mRadioButtonScanInRoiCentral.TabStop = true;
            this.mRadioButtonScanInRoiCentral.UseVisualStyleBackColor = true;
            // 
            // FormOptionRoi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mGroupBoxScanInRoi);
            this.Controls.Add(this.mGroupBoxAimerHit);
            this.Controls.Add(this.mGroupBoxRoi);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Name = "FormOptionRoi";
            this.Load += new System.EventHandler(this.FormOptionRalleria_Load);
            this.mGroupBoxRoi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxRoi)).EndInit();
            this.mGroupBoxRoiVertical.ResumeLayout(false);
            this.mGroupBoxRoiVertical.PerformLayout();
            this.mGroupBoxRoiHorizontal.ResumeLayout(false);
            this.mGroupBoxRoiHorizontal.PerformLayout();
            this.mGroupBoxAimerHit.ResumeLayout(false);
            this.mGroupBoxAimerHit.PerformLayout();
            this.mGroupBoxScanInRoi.ResumeLayout(false);
            this.mGroupBoxScanInRoi.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
