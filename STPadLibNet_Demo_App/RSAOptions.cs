using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using STPadLibNet = signotec.STPadLibNet;

namespace STPadLibNet_Demo_App
{
	/// <summary>
	/// Signing options: a SHA-256 hash of the pad's display page (pads past the Standard variant)
	/// or of the document text, and an RSA signature over that hash and the confirmed signature
	/// image, shown in Base64 when the dialog opens. Yes from the dialog asks MainWindow to start or
	/// cancel capturing.
	/// </summary>
	public class RSAOptions : Form
	{
		public CheckBox useDeviceHashCheckBox;
		public CheckBox signHashCheckBox;
		private TextBox documentTextBox;
		private Button captureButton;
		private Button closeButton;
		private TextBox signatureTextBox;
		public byte[] signDataBytes;
		private byte[] hash;
		private STPadLibNet.STPadLib pad;
		private RSACryptoServiceProvider rsa;

		public RSAOptions()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.useDeviceHashCheckBox = new CheckBox();
			this.signHashCheckBox = new CheckBox();
			this.documentTextBox = new TextBox();
			this.captureButton = new Button();
			this.closeButton = new Button();
			this.signatureTextBox = new TextBox();
			this.useDeviceHashCheckBox.AutoSize = true;
			this.useDeviceHashCheckBox.Enabled = false;
			this.useDeviceHashCheckBox.Location = new Point(10, 10);
			this.useDeviceHashCheckBox.Text = "Hash the pad's display page";
			this.signHashCheckBox.AutoSize = true;
			this.signHashCheckBox.Location = new Point(10, 35);
			this.signHashCheckBox.Text = "Sign the hash of this document:";
			this.documentTextBox.Location = new Point(10, 60);
			this.documentTextBox.Size = new Size(320, 20);
			this.documentTextBox.Text = "I agree to the terms.";
			this.captureButton.DialogResult = DialogResult.Yes;
			this.captureButton.Location = new Point(10, 90);
			this.captureButton.Size = new Size(150, 23);
			this.captureButton.Text = "Start/Cancel Capturing";
			this.closeButton.DialogResult = DialogResult.OK;
			this.closeButton.Location = new Point(260, 90);
			this.closeButton.Size = new Size(70, 23);
			this.closeButton.Text = "Close";
			this.signatureTextBox.Location = new Point(10, 123);
			this.signatureTextBox.ReadOnly = true;
			this.signatureTextBox.Size = new Size(320, 20);
			this.AcceptButton = this.closeButton;
			this.ClientSize = new Size(340, 153);
			this.Controls.Add(this.useDeviceHashCheckBox);
			this.Controls.Add(this.signHashCheckBox);
			this.Controls.Add(this.documentTextBox);
			this.Controls.Add(this.captureButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.signatureTextBox);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Signing Options";
		}

		/// <summary>
		/// Only pads past the Standard variant can hash their display page.
		/// </summary>
		internal void UpdateForDeviceState(MainWindow.SignatureVariant variant)
		{
			this.useDeviceHashCheckBox.Enabled = variant != MainWindow.SignatureVariant.Standard;
			if (!this.useDeviceHashCheckBox.Enabled)
			{
				this.useDeviceHashCheckBox.Checked = false;
			}
		}

		public DialogResult ShowDialog(IWin32Window owner, STPadLibNet.STPadLib stPad)
		{
			this.pad = stPad;
			this.signatureTextBox.Text = this.signDataBytes == null ? "" : System.Convert.ToBase64String(this.signDataBytes);
			return this.ShowDialog(owner);
		}

		/// <summary>
		/// Shows the given page on the pad's display and hashes what the display then shows.
		/// </summary>
		public bool CreateDisplayHash(STPadLibNet.DisplayTarget target)
		{
			try
			{
				this.pad.DisplaySetImageFromStore(target);
				using (Bitmap screen = this.pad.DisplaySaveImageAsStream((STPadLibNet.DisplayImageFlag)0))
				using (MemoryStream stream = new MemoryStream())
				using (SHA256 sha = SHA256.Create())
				{
					screen.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
					this.hash = sha.ComputeHash(stream.ToArray());
				}
				return true;
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Hashes the document text; an empty document is refused.
		/// </summary>
		public bool TrySetHash()
		{
			if (this.documentTextBox.Text == "")
			{
				MessageBox.Show("There is no document to sign.");
				return false;
			}
			using (SHA256 sha = SHA256.Create())
			{
				this.hash = sha.ComputeHash(Encoding.UTF8.GetBytes(this.documentTextBox.Text));
			}
			return true;
		}

		/// <summary>
		/// Signs the hash from the selected source together with the confirmed signature image;
		/// with no hash taken it signs nothing.
		/// </summary>
		public void SignFromSelectedSource()
		{
			if (this.hash == null)
			{
				return;
			}
			try
			{
				using (MemoryStream stream = new MemoryStream())
				{
					stream.Write(this.hash, 0, this.hash.Length);
					using (Bitmap signature = this.pad.SignatureSaveAsStreamEx(300, 0, 0, 0, Color.Black, (STPadLibNet.SignatureImageFlag)0))
					{
						signature.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
					}
					this.rsa = this.rsa ?? new RSACryptoServiceProvider(2048);
					this.signDataBytes = this.rsa.SignData(stream.ToArray(), CryptoConfig.MapNameToOID("SHA256"));
				}
			}
			catch (STPadLibNet.STPadException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
