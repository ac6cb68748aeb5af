/*
 * Options dialog that edits a private copy of an OcrDebugMenu and hands it back only when OK is
 * pressed. The caller assigns DebugMenu, and that value is stored as a clone. On Load, every
 * caption is set in English or Japanese, the stored menu is cloned into a working copy, and the
 * copy is shown through three radio buttons. OK writes the radio state into the working copy and
 * replaces the stored menu with a clone of it. Cancel only closes, so the stored menu is
 * unchanged. The Configuration, Echo Back and License groups are shown disabled, and their check
 * boxes are never read or written.
 */
using System;
using System.Windows.Forms;
namespace JalbeTix.DotNet.Ocr {
  class FormOptionDebug : Form {
    private System.ComponentModel.IContainer components;
    private Button mButtonOk;
    private Button mButtonCancel;
    public FormOptionDebug(bool isEnglish, bool isCompanyPc) {
      InitializeComponent();
      mIsEnglish = isEnglish;
      mIsCompanyPc = isCompanyPc;
      mDebugMenu = new OcrDebugMenu();
    }

    private bool mIsEnglish;
    private bool mIsCompanyPc;
    /// <summary>
    /// Committed settings, changed only by the DebugMenu setter, SetDefault and OK.
    /// </summary>
    private OcrDebugMenu mDebugMenu;
    /// <summary>
    /// Working copy, recreated on each Load, that the controls edit until OK.
    /// </summary>
    private OcrDebugMenu mDebugMenuTemp;
    /// <summary>
    /// Both accessors clone, so the caller and the dialog never share an instance. Assigning null
    /// throws a NullReferenceException at Clone.
    /// </summary>
    public OcrDebugMenu DebugMenu {
      get {
        return (OcrDebugMenu)mDebugMenu.Clone();
      }
      set {
        mDebugMenu = (OcrDebugMenu)value.Clone();
      }
    }
    /// <summary>
    /// Acts on the committed menu, not the working copy. If this is called while the dialog is
    /// open, the controls don't show the change, and pressing OK overwrites it.
    /// </summary>
    public void SetDefault() {
      mDebugMenu.SetDefault();
    }
    /// <summary>
    /// Header takes priority. If both flags are true, only the Header radio is checked, and a later
    /// OK clears the error-information flag.
    /// </summary>
    private void ToForm(OcrDebugMenu debugMenu) {
      if (debugMenu.IsEnabledHeader) {
        mRadioButtonAdditionalHeader.Checked = true;
      } else if (debugMenu.IsEnabledErrorInformation) {
        mRadioButtonAdditionalXml.Checked = true;
      } else {
        mRadioButtonAdditionalNon.Checked = true;
      }
    }
    /// <summary>
    /// The radios are mutually exclusive, so at most one flag ends up true. With Non checked, both
    /// flags become false.
    /// </summary>
    private void FromForm(OcrDebugMenu debugMenu) {
      debugMenu.IsEnabledHeader = mRadioButtonAdditionalHeader.Checked;
      debugMenu.IsEnabledErrorInformation = mRadioButtonAdditionalXml.Checked;
    }

    private void SetToolTip(ToolTip t, Control control, string caption) {
      //デフォルトInitialDelayは500ms
      t.InitialDelay = 300;
      t.SetToolTip(control, caption);
    }
    private void FormOptionDebug_Load(object sender, EventArgs e) {
      bool isEn = mIsEnglish;
      this.Text = (isEn) ? "Option of Debug" : "デバッグのオプション";
      SetToolTip(mToolTipAdditionalNon, mRadioButtonAdditionalNon,
  (isEn)
    ? "Output only the data."
    : "結果のみ出力します。"
      );

      mGroupBoxAdditionalInformation.Text = (isEn) ? "Additional Information" : "デコード情報";
      mRadioButtonAdditionalNon.Text = (isEn) ? "Non" : "無し";
      mRadioButtonAdditionalHeader.Text = (isEn) ? "Header" : "ヘッダー";
      SetToolTip(mToolTipAdditionalHeader, mRadioButtonAdditionalHeader,
  (isEn)
    ? "Attach the header prior to decoded result."
    : "デコード成功時にヘッダー情報を付けます。"
      );

      // A hidden radio can still be checked by ToForm. The error-information flag therefore
      // survives OK on machines where the option is not shown.
      mRadioButtonAdditionalXml.Visible = mIsCompanyPc;
      mRadioButtonAdditionalXml.Text = (isEn) ? "XML Format" : "XML形式(FFTのみ公開)";
      SetToolTip(mToolTipAdditionalXml, mRadioButtonAdditionalXml,
  (isEn)
    ? "Always output in XML format."
    : "エラー情報を毎回XML形式で出力します。このモードに設定すると、メニューコードを読めなくなりますので、" + Environment.NewLine +
      "あとの設定変更には、シリアルコマンドを使用してください。"
      );

      mGroupBoxConfiguration.Text = (isEn) ? "Configuration" : "メニュー設定";
      mGroupBoxConfiguration.Enabled = false;
      mCheckBoxConfiguration.Text = (isEn) ? "Enabled" : "有効";
      SetToolTip(mToolTipConfiguration, mGroupBoxConfiguration,
  (isEn)
    ? "Output the menu setting once."
    : "メニュー設定を一度だけ出力します。"
      );

      mGroupBoxEchoback.Text = (isEn) ? "Echo Back" : "エコーバック";
      mGroupBoxEchoback.Enabled = false;
      mCheckBoxEchoback.Text = (isEn) ? "Enabled" : "有効";
      SetToolTip(mToolTipEchoback, mGroupBoxEchoback,
  (isEn)
    ? "Echo back the command."
    : "プラグインが受け取ったメニューコマンドをエコーバックします。"
      );

      mGroupBoxLicenseInformation.Text = (isEn) ? "License Information" : "ライセンス情報";
      mGroupBoxLicenseInformation.Enabled = false;
      mCheckBoxLicenseInfromation.Text = (isEn) ? "Enabled" : "有効";
      SetToolTip(mToolTipLicenseInformation, mGroupBoxLicenseInformation,
  (isEn)
    ? "Output the license information once."
    : "ライセンス情報を一度だけ出力します。"
      );

      mButtonOk.Text = (isEn) ? "OK" : "了解";
      mButtonCancel.Text = (isEn) ? "Cancel" : "キャンセル";

      // Cloning here keeps edits away from mDebugMenu until OK, so Cancel needs no rollback.
      mDebugMenuTemp = (OcrDebugMenu)mDebugMenu.Clone();
      ToForm(mDebugMenuTemp);


      //固定値
      FormBorderStyle = FormBorderStyle.FixedSingle;
      // Pinning the minimum and maximum to the current size stops any resizing, together with the
      // fixed border.
      this.MinimumSize = Size;
      this.MaximumSize = Size;
    }
    private ToolTip mToolTipAdditionalNon = new ToolTip();
    private ToolTip mToolTipAdditionalHeader = new ToolTip();
    private ToolTip mToolTipAdditionalXml = new ToolTip();
    private ToolTip mToolTipConfiguration = new ToolTip();
    private ToolTip mToolTipEchoback = new ToolTip();
    private ToolTip mToolTipLicenseInformation = new ToolTip();

    /// <summary>
    /// If FromForm or Clone throws, the message is shown and mDebugMenu keeps its earlier value.
    /// The working copy may already be partly changed, but the next Load replaces it.
    /// </summary>
    private void mButtonOk_Click(object sender, EventArgs e) {
      try {
        FromForm(mDebugMenuTemp);

        mDebugMenu = (OcrDebugMenu)mDebugMenuTemp.Clone();
        Close();
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message);
      }
    }

    private void mButtonCancel_Click(object sender, EventArgs e) {
      Close();
    }

    /// <summary>
    /// 使用されているリソースに後処理を実行します。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptionDebug));
      this.mButtonOk = new System.Windows.Forms.Button();
      this.mButtonCancel = new System.Windows.Forms.Button();
      this.mGroupBoxAdditionalInformation = new System.Windows.Forms.GroupBox();
      this.mRadioButtonAdditionalNon = new System.Windows.Forms.RadioButton();
      this.mRadioButtonAdditionalXml = new System.Windows.Forms.RadioButton();
      this.mRadioButtonAdditionalHeader = new System.Windows.Forms.RadioButton();
      this.mGroupBoxConfiguration = new System.Windows.Forms.GroupBox();
      this.mCheckBoxConfiguration = new System.Windows.Forms.CheckBox();
      this.mGroupBoxEchoback = new System.Windows.Forms.GroupBox();
      this.mCheckBoxEchoback = new System.Windows.Forms.CheckBox();
      this.mGroupBoxLicenseInformation = new System.Windows.Forms.GroupBox();
      this.mCheckBoxLicenseInfromation = new System.Windows.Forms.CheckBox();
      this.mGroupBoxAdditionalInformation.SuspendLayout();
      this.mGroupBoxConfiguration.SuspendLayout();
      this.mGroupBoxEchoback.SuspendLayout();
      this.mGroupBoxLicenseInformation.SuspendLayout();
      this.SuspendLayout();
      // 
      // mButtonOk
      // 
      this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.mButtonOk.Location = new System.Drawing.Point(209, 269);
      this.mButtonOk.Name = "mButtonOk";
      this.mButtonOk.Size = new System.Drawing.Size(75, 23);
      this.mButtonOk.TabIndex = 0;
      this.mButtonOk.Text = "OK";
      this.mButtonOk.UseVisualStyleBackColor = true;
      this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
      // 
      // mButtonCancel
      // 
      this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.mButtonCancel.Location = new System.Drawing.Point(310, 269);
      this.mButtonCancel.Name = "mButtonCancel";
      this.mButtonCancel.Size = new System.Drawing.Size(75, 23);
      this.mButtonCancel.TabIndex = 1;
      this.mButtonCancel.Text = "Cancel";
      this.mButtonCancel.UseVisualStyleBackColor = true;
      this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
      // 
      // mGroupBoxAdditionalInformation
      // 
      this.mGroupBoxAdditionalInformation.Controls.Add(this.mRadioButtonAdditionalNon);
      this.mGroupBoxAdditionalInformation.Controls.Add(this.mRadioButtonAdditionalXml);
      this.mGroupBoxAdditionalInformation.Controls.Add(this.mRadioButtonAdditionalHeader);
      this.mGroupBoxAdditionalInformation.Location = new System.Drawing.Point(12, 12);
      this.mGroupBoxAdditionalInformation.Name = "mGroupBoxAdditionalInformation";
      this.mGroupBoxAdditionalInformation.Size = new System.Drawing.Size(191, 86);
      this.mGroupBoxAdditionalInformation.TabIndex = 2;
      this.mGroupBoxAdditionalInformation.TabStop = false;
      this.mGroupBoxAdditionalInformation.Text = "Additional Information";
      // 
      // mRadioButtonAdditionalNon
      // 
      this.mRadioButtonAdditionalNon.AutoSize = true;
      this.mRadioButtonAdditionalNon.Checked = true;
      this.mRadioButtonAdditionalNon.Location = new System.Drawing.Point(27, 18);
      this.mRadioButtonAdditionalNon.Name = "mRadioButtonAdditionalNon";
      this.mRadioButtonAdditionalNon.Size = new System.Drawing.Size(43, 16);
      this.mRadioButtonAdditionalNon.TabIndex = 3;
      this.mRadioButtonAdditionalNon.TabStop = true;
      this.mRadioButtonAdditionalNon.Text = "Non";
      this.mRadioButtonAdditionalNon.UseVisualStyleBackColor = true;
      // 
      // mRadioButtonAdditionalXml
      // 
      this.mRadioButtonAdditionalXml.AutoSize = true;
      this.mRadioButtonAdditionalXml.Location = new System.Drawing.Point(27, 62);
      this.mRadioButtonAdditionalXml.Name = "mRadioButtonAdditionalXml";
      this.mRadioButtonAdditionalXml.Size = new System.Drawing.Size(78, 16);
      this.mRadioButtonAdditionalXml.TabIndex = 2;
      this.mRadioButtonAdditionalXml.TabStop = true;
      this.mRadioButtonAdditionalXml.Text = "Error(XML)";
      this.mRadioButtonAdditionalXml.UseVisualStyleBackColor = true;
      // 
      // mRadioButtonAdditionalHeader
      // 
      this.mRadioButtonAdditionalHeader.AutoSize = true;
      this.mRadioButtonAdditionalHeader.Location = new System.Drawing.Point(27, 40);
      this.mRadioButtonAdditionalHeader.Name = "mRadioButtonAdditionalHeader";
      this.mRadioButtonAdditionalHeader.Size = new System.Drawing.Size(59, 16);
      this.mRadioButtonAdditionalHeader.TabIndex = 1;
      this.mRadioButtonAdditionalHeader.TabStop = true;
      this.mRadioButtonAdditionalHeader.Text = "Header";
      this.mRadioButtonAdditionalHeader.UseVisualStyleBackColor = true;
      // 
      // mGroupBoxConfiguration
      // 
      this.mGroupBoxConfiguration.Controls.Add(this.mCheckBoxConfiguration);
      this.mGroupBoxConfiguration.Location = new System.Drawing.Point(209, 12);
      this.mGroupBoxConfiguration.Name = "mGroupBoxConfiguration";
      this.mGroupBoxConfiguration.Size = new System.Drawing.Size(176, 75);
      this.mGroupBoxConfiguration.TabIndex = 4;
      this.mGroupBoxConfiguration.TabStop = false;
      this.mGroupBoxConfiguration.Text = "Cofiguration";
      // 
      // mCheckBoxConfiguration
      // 
      this.mCheckBoxConfiguration.AutoSize = true;
      this.mCheckBoxConfiguration.Location = new System.Drawing.Point(24, 35);
      this.mCheckBoxConfiguration.Name = "mCheckBoxConfiguration";
      this.mCheckBoxConfiguration.Size = new System.Drawing.Size(64, 16);
      this.mCheckBoxConfiguration.TabIndex = 0;
      this.mCheckBoxConfiguration.Text = "Enabled";
      this.mCheckBoxConfiguration.UseVisualStyleBackColor = true;
      // 
      // mGroupBoxEchoback
      // 
      this.mGroupBoxEchoback.Controls.Add(this.mCheckBoxEchoback);
      this.mGroupBoxEchoback.Location = new System.Drawing.Point(209, 93);
      this.mGroupBoxEchoback.Name = "mGroupBoxEchoback";
      this.mGroupBoxEchoback.Size = new System.Drawing.Size(176, 77);
      this.mGroupBoxEchoback.TabIndex = 5;
      this.mGroupBoxEchoback.TabStop = false;
      this.mGroupBoxEchoback.Text = "Echo Back";
      // 
      // mCheckBoxEchoback
      // 
      this.mCheckBoxEchoback.AutoSize = true;
      this.mCheckBoxEchoback.Location = new System.Drawing.Point(24, 33);
      this.mCheckBoxEchoback.Name = "mCheckBoxEchoback";
      this.mCheckBoxEchoback.Size = new System.Drawing.Size(64, 16);
      this.mCheckBoxEchoback.TabIndex = 0;
      this.mCheckBoxEchoback.Text = "Enabled";
      this.mCheckBoxEchoback.UseVisualStyleBackColor = true;
      // 
      // mGroupBoxLicenseInformation
      // 
      this.mGroupBoxLicenseInformation.Controls.Add(this.mCheckBoxLicenseInfromation);
      this.mGroupBoxLicenseInformation.Location = new System.Drawing.Point(209, 176);
      this.mGroupBoxLicenseInformation.Name = "mGroupBoxLicenseInformation";
      this.mGroupBoxLicenseInformation.Size = new System.Drawing.Size(176, 77);
      this.mGroupBoxLicenseInformation.TabIndex = 6;
      this.mGroupBoxLicenseInformation.TabStop = false;
      this.mGroupBoxLicenseInformation.Text = "License Information";
      // 
      // mCheckBoxLicenseInfromation
      // 
      this.mCheckBoxLicenseInfromation.AutoSize = true;
      this.mCheckBoxLicenseInfromation.Location = new System.Drawing.Point(24, 35);
      this.mCheckBoxLicenseInfromation.Name = "mCheckBoxLicenseInfromation";
      this.mCheckBoxLicenseInfromation.Size = new System.Drawing.Size(64, 16);
      this.mCheckBoxLicenseInfromation.TabIndex = 0;
      this.mCheckBoxLicenseInfromation.Text = "Enabled";
      this.mCheckBoxLicenseInfromation.UseVisualStyleBackColor = true;
      // 
      // FormOptionDebug
      // 
      this.ClientSize = new System.Drawing.Size(408, 303);
      this.Controls.Add(this.mGroupBoxLicenseInformation);
      this.Controls.Add(this.mGroupBoxEchoback);
      this.Controls.Add(this.mGroupBoxConfiguration);
      this.Controls.Add(this.mGroupBoxAdditionalInformation);
      this.Controls.Add(this.mButtonCancel);
      this.Controls.Add(this.mButtonOk);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "FormOptionDebug";
      this.Text = "Option of Debug";
      this.Load += new System.EventHandler(this.FormOptionDebug_Load);
      this.mGroupBoxAdditionalInformation.ResumeLayout(false);
      this.mGroupBoxAdditionalInformation.PerformLayout();
      this.mGroupBoxConfiguration.ResumeLayout(false);
      this.mGroupBoxConfiguration.PerformLayout();
      this.mGroupBoxEchoback.ResumeLayout(false);
      this.mGroupBoxEchoback.PerformLayout();
      this.mGroupBoxLicenseInformation.ResumeLayout(false);
      this.mGroupBoxLicenseInformation.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private GroupBox mGroupBoxAdditionalInformation;
    private GroupBox mGroupBoxConfiguration;
    private CheckBox mCheckBoxConfiguration;
    private GroupBox mGroupBoxEchoback;
    private CheckBox mCheckBoxEchoback;
    private GroupBox mGroupBoxLicenseInformation;
    private CheckBox mCheckBoxLicenseInfromation;
    private RadioButton mRadioButtonAdditionalNon;
    private RadioButton mRadioButtonAdditionalXml;
    private RadioButton mRadioButtonAdditionalHeader;
  }
}
