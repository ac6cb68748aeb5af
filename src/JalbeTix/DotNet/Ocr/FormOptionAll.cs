/*
 * Dialog for editing the redundancy settings of an OcrMenu held in All. On load it copies the
 * mode, count and timeout into the radio buttons and spinners and fixes the window size. OK writes
 * the controls back into All, and Cancel only closes, so All must be set before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixtetro.SDK.Ocr;

namespace JalbeTix.DotNet.Ocr {
	public partial class FormOptionAll : Form {
		OcrMenu mAll = new OcrMenu();
		public FormOptionAll() {
			InitializeComponent();
		}

		public OcrMenu All {
			get {
				return mAll;
			}
			set {
				mAll = value;
			}
		}

		private void FormOptionAll_Load( object sender, EventArgs e ) {
			mRadioButtonRedundancyNon.Checked = All.Redundancy == RedundancyType.NON;
			mRadioButtonRedundancySuccessive.Checked = RedundancyType.SUCCESSIVE == All.Redundancy;
			mRadioButtonRedundancyAccumulative.Checked = RedundancyType.ACCUMULATIVE == All.Redundancy;
			// NumericUpDown throws if a stored value lies outside its range (count 1–10, timeout
			// 0–10000).
			mNumericUpDownRedundancyCount.Value =All.RedundancyCount;
			mNumericUpDownRedundancyTriggerTimeout.Value = All.RedundancyTimeout;

			FormBorderStyle = FormBorderStyle.FixedSingle;
			// Equal minimum and maximum sizes stop any resizing.
			this.MinimumSize = this.Size;
			this.MaximumSize = this.Size;
		}

		private void mButtonOk_Click( object sender, EventArgs e ) {
			// If neither the successive nor the accumulative button is checked, the mode falls
			// back to NON.
			All.Redundancy = mRadioButtonRedundancySuccessive.Checked ? RedundancyType.SUCCESSIVE :
				mRadioButtonRedundancyAccumulative.Checked ? RedundancyType.ACCUMULATIVE : RedundancyType.NON;
			All.RedundancyCount = Convert.ToInt32( mNumericUpDownRedundancyCount.Value );
			All.RedundancyTimeout = Convert.ToInt32( mNumericUpDownRedundancyTriggerTimeout.Value );

			this.Close();
		}

		private void mButtonCancel_Click( object sender, EventArgs e ) {
			Close();
		}
	}
}
