/*
 * About box that shows a title, version and release date read from a SoftwareVersion, built from
 * the default source, a file or a stream. An optional address replaces the link text, and clicking
 * the link passes that text to Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
  public class FormVersion : Form
  {
    #region Constructors

    public FormVersion()
    {
      InitializeComponent();
      Initialize(new SoftwareVersion());
    }

    public FormVersion(string versionFileName, string url)
    {
      InitializeComponent();
      Initialize(new SoftwareVersion(versionFileName));
      // A null or empty address keeps the link text set in InitializeComponent.
      if (!string.IsNullOrEmpty(url))
      {
        mLinkLabelHomePage.Text = url;
      }
    }

    public FormVersion(string versionFileName)
      : this(versionFileName, null)
    {
    }

    public FormVersion(System.IO.Stream resourceStream)
    {
      InitializeComponent();
      Initialize(new SoftwareVersion(resourceStream));
    }

    #endregion

    #region Internal Methods

    private void Initialize(SoftwareVersion softwareVersion)
    {
      // Any failure while reading the fields is replaced by an Exception with a fixed message,
      // which the constructor then throws.
      try
      {
        mLabelTitle.Text = softwareVersion.Title;
        mLabelVersion.Text = "Version " + softwareVersion.VersionId;
        mLabelReleaseDate.Text = "Release Date " + softwareVersion.ReleaseDate;
      }
      catch (Exception)
      {
        throw new Exception("Software version information is not available.");
      }
    }

    #endregion

    #region FormVersion Event Handlers

    private void FormVersion_Load(object sender, EventArgs e)
    {
      // The window caption takes the title label set in Initialize.
      this.Text = mLabelTitle.Text;
    }

    private void button1_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Process.Start(mLinkLabelHomePage.Text);
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.mLabelTitle = new System.Windows.Forms.Label();
      this.mLinkLabelHomePage = new System.Windows.Forms.LinkLabel();
      this.mLabelVersion = new System.Windows.Forms.Label();
      this.mLabelReleaseDate = new System.Windows.Forms.Label();
      System.Windows.Forms.Button buttonOkay = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // mButtonOkay
      // 
      buttonOkay.Location = new System.Drawing.Point(253, 131);
      buttonOkay.Margin = new System.Windows.Forms.Padding(4);
      buttonOkay.Name = "mButtonOkay";
      buttonOkay.Size = new System.Drawing.Size(100, 29);
      buttonOkay.TabIndex = 0;
      buttonOkay.Text = "OK";
      buttonOkay.UseVisualStyleBackColor = true;
      buttonOkay.Click += new System.EventHandler(this.button1_Click);
      // 
      // mLabelTitle
      // 
      this.mLabelTitle.AutoSize = true;
      this.mLabelTitle.Location = new System.Drawing.Point(25, 23);
      this.mLabelTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.mLabelTitle.Name = "mLabelTitle";
      this.mLabelTitle.Size = new System.Drawing.Size(156, 15);
      this.mLabelTitle.TabIndex = 1;
      this.mLabelTitle.Text = "RENNOVIO License Generator";
      // 
      // mLinkLabelHomePage
      // 
      this.mLinkLabelHomePage.AutoSize = true;
      this.mLinkLabelHomePage.Location = new System.Drawing.Point(25, 114);
      this.mLinkLabelHomePage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.mLinkLabelHomePage.Name = "mLinkLabelHomePage";
      this.mLinkLabelHomePage.Size = new System.Drawing.Size(164, 15);
      this.mLinkLabelHomePage.TabIndex = 2;
      this.mLinkLabelHomePage.TabStop = true;
      this.mLinkLabelHomePage.Text = "http://www.vendor.example";
      this.mLinkLabelHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      // 
      // mLabelVersion
      // 
      this.mLabelVersion.AutoSize = true;
      this.mLabelVersion.Location = new System.Drawing.Point(117, 52);
      this.mLabelVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.mLabelVersion.Name = "mLabelVersion";
      this.mLabelVersion.Size = new System.Drawing.Size(97, 15);
      this.mLabelVersion.TabIndex = 4;
      this.mLabelVersion.Text = "Version 0.1.1a";
      // 
      // mLabelReleaseDate
      // 
      this.mLabelReleaseDate.AutoSize = true;
      this.mLabelReleaseDate.Location = new System.Drawing.Point(117, 79);
      this.mLabelReleaseDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.mLabelReleaseDate.Name = "mLabelReleaseDate";
      this.mLabelReleaseDate.Size = new System.Drawing.Size(92, 15);
      this.mLabelReleaseDate.TabIndex = 5;
      this.mLabelReleaseDate.Text = "Release Date";
      // 
      // FormVersion
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(376, 175);
      this.Controls.Add(this.mLabelReleaseDate);
      this.Controls.Add(this.mLabelVersion);
      this.Controls.Add(this.mLinkLabelHomePage);
      this.Controls.Add(this.mLabelTitle);
      this.Controls.Add(buttonOkay);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormVersion";
      this.Text = "About RENNOVIO License Generator";
      this.Load += new System.EventHandler(this.FormVersion_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label mLabelTitle;
    private System.Windows.Forms.LinkLabel mLinkLabelHomePage;
    private System.Windows.Forms.Label mLabelVersion;
    private System.Windows.Forms.Label mLabelReleaseDate;
  }
}
