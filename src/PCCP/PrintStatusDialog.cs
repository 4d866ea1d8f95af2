/*
 * Shows a progress window that the calling code drives. The caller sets the caption, the three
 * info lines, and the bar's range and step, then calls PerformStep to move the bar and refresh the
 * percentage label. The Cancel button only records a flag and leaves the form open, so the caller
 * must poll p_bCancel and stop on its own.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCCP
{
	//		<summary> 
	//		PrintStatusDialog の概要の説明です。
	//		</summary>
	public class PrintStatusDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ProgressBar prgBar;
		private System.Windows.Forms.Label lblInf1;
		private System.Windows.Forms.Label lblInf2;
		private System.Windows.Forms.Label lblInf3;
		private System.Windows.Forms.Label lblPercent;
		//		<summary>
		//		必要なデザイナ変数です。
		//		</summary>
		private System.ComponentModel.Container components = null;
		//		<summary>true=キャンセルボタンクリック</summary>
		private bool bLCancel;


		public PrintStatusDialog()
		{
			//
			//			Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			//
			//システムメトリックの枠サイズとタイトル領域を足す
			int intH = Module1.GetSystemMetrics(4) + Module1.GetSystemMetrics(8);
			// Sizes the window the same way as the mapping dialog: 14 pixels below the Cancel
			// button, plus the frame and caption metrics.
			this.Height = (intH + this.btnCancel.Bottom) + 14;
		}

		//		<summary>
		//		使用されているリソースに後処理を実行します。
		//		</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		//		<summary>
		//		デザイナ サポートに必要なメソッドです。コード エディタでこのメソッドの
		//		内容を変更しないでください。
		//		</summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.prgBar = new System.Windows.Forms.ProgressBar();
			this.lblInf1 = new System.Windows.Forms.Label();
			this.lblInf2 = new System.Windows.Forms.Label();
			this.lblInf3 = new System.Windows.Forms.Label();
			this.lblPercent = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(280, 112);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(91, 23);
			this.btnCancel.TabIndex = 16;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// prgBar
			// 
			this.prgBar.BackColor = System.Drawing.SystemColors.Control;
			this.prgBar.Enabled = false;
			this.prgBar.Location = new System.Drawing.Point(42, 80);
			this.prgBar.Name = "prgBar";
			this.prgBar.Size = new System.Drawing.Size(328, 20);
			this.prgBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.prgBar.TabIndex = 15;
			// 
			// lblInf1
			// 
			this.lblInf1.Location = new System.Drawing.Point(16, 16);
			this.lblInf1.Name = "lblInf1";
			this.lblInf1.Size = new System.Drawing.Size(356, 16);
			this.lblInf1.TabIndex = 14;
			this.lblInf1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInf2
			// 
			this.lblInf2.Location = new System.Drawing.Point(16, 34);
			this.lblInf2.Name = "lblInf2";
			this.lblInf2.Size = new System.Drawing.Size(356, 16);
			this.lblInf2.TabIndex = 14;
			this.lblInf2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInf3
			// 
			this.lblInf3.Location = new System.Drawing.Point(16, 52);
			this.lblInf3.Name = "lblInf3";
			this.lblInf3.Size = new System.Drawing.Size(356, 16);
			this.lblInf3.TabIndex = 14;
			this.lblInf3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPercent
			// 
			this.lblPercent.Location = new System.Drawing.Point(8, 80);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.Size(32, 20);
			this.lblPercent.TabIndex = 17;
			this.lblPercent.Text = "0%";
			this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PrintStatusDialog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(388, 146);
			this.ControlBox = false;
			this.Controls.Add(this.lblPercent);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.prgBar);
			this.Controls.Add(this.lblInf2);
			this.Controls.Add(this.lblInf3);
			this.Controls.Add(this.lblInf1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintStatusDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Printing Configuration Data...";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion
		//
		// <summary>キャプション文字列</summary>
		public string p_strCaption
		{
			set
			{
				this.Text = value;
			}
			get
			{
				return this.Text;
			}
		}
		//
		// <summary>表示情報テキスト1</summary>
		public string p_strInf1
		{
			set
			{
				this.lblInf1.Text = value;
			}
			get
			{
				return this.lblInf1.Text;
			}
		}
		//
		// <summary>表示情報テキスト2</summary>
		public string p_strInf2
		{
			set
			{
				this.lblInf2.Text = value;
			}
			get
			{
				return this.lblInf2.Text;
			}
		}
		//
		// <summary>表示情報テキスト3</summary>
		public string p_strInf3
		{
			set
			{
				this.lblInf3.Text = value;
			}
			get
			{
				return this.lblInf3.Text;
			}
		}
		//
		// <summary>キャンセル通知</summary>
		public bool p_bCancel
		{
			// Once Cancel is clicked this stays true; nothing in the form resets it.
			get
			{
				return this.bLCancel;
			}
		}
		//
		//
		// <summary>プログレスバーの最大値</summary>
		public int p_intMax
		{
			set
			{
				this.prgBar.Maximum = value;
			}
		}
		//
		// <summary>プログレスバーの最小値</summary>
		public int p_intMin
		{
			set
			{
				this.prgBar.Minimum = value;
			}
		}
		//
		// <summary>プログレスバーの現在値</summary>
		public int p_intNowVal
		{
			set
			{
				//Maximamを越えないように
				if (value > this.prgBar.Maximum)
				{
					this.prgBar.Value = this.prgBar.Maximum;
				}
				else
				{
					this.prgBar.Value = value;
				}
			}
		}
		//
		// <summary>プログレスバーの刻み幅</summary>
		public int p_intStep
		{
			set
			{
				this.prgBar.Step = value;
			}
		}
		//
		// <summary>プログレスバーを進める</summary>
		public void PerformStep()
		{
			this.prgBar.PerformStep();
			// The percentage is Value divided by Maximum, with Minimum ignored; for example, 30 of
			// 200 shows "15%".
			this.lblPercent.Text = String.Format("{0:0}%", (double)this.prgBar.Value / (double)this.prgBar.Maximum * 100d);
		}
		//
		//		<summary>キャンセルボタンのイベント</summary>
		//		<param name="sender">イベント発生者</param>
		//		<param name="e">発生したイベント</param>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			//通知
			this.bLCancel = true;
		}
	}
}
