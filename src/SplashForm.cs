/*
 * A borderless, topmost, centered window with one large label announcing the load, kept out of the
 * taskbar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Garvolin
{
	// the loading window that ThreadJob.showLoading shows.
	public class SplashForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label loadingLabel;

		public SplashForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.loadingLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// loadingLabel
			// 
			this.loadingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.loadingLabel.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
			this.loadingLabel.Name = "loadingLabel";
			this.loadingLabel.Text = "GarvoLin™ is loading your data...";
			this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SplashForm
			// 
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(320, 100);
			this.Controls.Add(this.loadingLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GarvoLin™";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
