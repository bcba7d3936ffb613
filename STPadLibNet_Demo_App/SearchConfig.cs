/*
 * A dialog that turns its checkboxes and text boxes into a space-delimited criteria string and a
 * numeric count, both held in internal fields. The CheckedChanged handlers only enable or disable
 * dependent inputs. btnOk_Click rebuilds both fields from scratch and closes the dialog with OK
 * only when some text was produced.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace STPadLibNet_Demo_App {
    public partial class SearchConfig : Form
    {
		/// <summary>
		/// Both fields are reset and rebuilt on each OK click, so they reflect only the last click.
		/// </summary>
		internal string criteriaText = "";
		internal int criteriaCount = 0;

		public SearchConfig() {
            InitializeComponent();

            // Assuming windows dpi scaling is not 100%, if run on a small screen (eg. Surface Pro with 1920x1080 pixels, windows 125%), we need to adjust the size and locations to cater for no controls are hidden
            using (Graphics graphics = this.CreateGraphics()) {
                // At 120 DPI the font shrinks by 96 / 120 = 0.8, so a 10pt font becomes 8pt.
                if (graphics.DpiX != 96f) this.Font = new Font(this.Font.FontFamily, this.Font.Size * 96f / graphics.DpiX, this.Font.Style, this.Font.Unit, this.Font.GdiCharSet, this.Font.GdiVerticalFont);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
		{
			criteriaText = string.Empty;
			criteriaCount = 0;

			if (allItemsCheck.Checked) {
				criteriaText = "IMEI";
				criteriaCount++;
			}

			if (customFilterCheck.Checked)
			{
                if (rbStringCompare.Checked) {
					criteriaText = criteriaText + "FIRMWARE_EXACT:";
					// Exact mode adds 256 instead of 1, so it stays separable from the other
					// counts. For example, "all items" plus exact mode gives 1 + 256 = 257.
					criteriaCount = criteriaCount + 256;
				}
                else {
					// Each checked list index is written as a number and followed by a space, and
					// each one adds 1 to the count. For example, indices 0 and 3 give "0 3 " and a
					// count of 2.
					for(int i = 0; i < cbFirmwareVerSel.CheckedIndices.Count; i++) {
						criteriaText = criteriaText + string.Format("{0}", cbFirmwareVerSel.CheckedIndices[i]) + " "; // Use a space to delimit array
						criteriaCount++;
					}
				}
			}

			if (rowOneEnable.Checked)
			{
				// Each enabled row appends "FIRMWARE:<first>-<second> " taken from its two boxes
				// as typed, without validation.
				criteriaText = criteriaText + "FIRMWARE:" + textBox1.Text + "-" + textBox2.Text + " ";
				criteriaCount++;
			}

            if (rowTwoEnable.Checked) {
				criteriaText = criteriaText + "FIRMWARE:" + textBox3.Text + "-" + textBox4.Text + " ";
				criteriaCount++;
			}

            if (rowThreeEnable.Checked) {
				criteriaText = criteriaText + "FIRMWARE:" + textBox5.Text + "-" + textBox6.Text + " ";
				criteriaCount++;
			}

            if (rowFourEnable.Checked) {
				criteriaText = criteriaText + "FIRMWARE:" + textBox7.Text + "-" + textBox8.Text + " ";
				criteriaCount++;
			}

			// This is reached with empty text when nothing is checked, or when version mode has no
			// list entries ticked. The dialog then stays open.
			if (this.criteriaText.Equals(string.Empty))
			{
				MessageBox.Show("Please select a filter option!");
			}
			else
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void cbFirmware_CheckedChanged(object sender, EventArgs e)
		{
			rbStringCompare.Enabled = customFilterCheck.Checked;
			rbFirmwareVer.Enabled	= customFilterCheck.Checked;
        }

		private void rbStringCompare_CheckedChanged(object sender, EventArgs e) {
			// This is wired only to rbFirmwareVer, but it also fires when that button is unchecked
			// by choosing string compare. The list is therefore enabled only in version mode.
			cbFirmwareVerSel.Enabled = rbFirmwareVer.Checked;
        }

		private void cbAdvanced_CheckedChanged(object sender, EventArgs e)
		{
			textBox1.Enabled	= rowOneEnable.Checked;
			textBox2.Enabled	= rowOneEnable.Checked;
        }

        private void cbTouchStatus_CheckedChanged(object sender, EventArgs e) {
			textBox3.Enabled = rowTwoEnable.Checked;
			textBox4.Enabled = rowTwoEnable.Checked;
		}

        private void cbGenAttempts_CheckedChanged(object sender, EventArgs e) {
			textBox5.Enabled = rowThreeEnable.Checked;
			textBox6.Enabled = rowThreeEnable.Checked;
		}

        private void cbGenSuccess_CheckedChanged(object sender, EventArgs e) {
			textBox7.Enabled = rowFourEnable.Checked;
			textBox8.Enabled = rowFourEnable.Checked;
		}
	}
}
