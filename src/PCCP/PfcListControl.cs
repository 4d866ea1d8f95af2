/*
 * A user control that holds one ListViewEx, filling the whole control in details view with
 * full-row selection, under ten column headers set up in InitializeComponent. The list and its
 * columns are public fields, so the control only lays them out and its container fills the rows.
 * Dispose frees the designer's component container before the base cleanup.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCCP
{
	public class PfcListControl : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.ColumnHeader colDevPfc;
		public System.Windows.Forms.ColumnHeader colPreSigPfc;
		public System.Windows.Forms.ColumnHeader colDrillPfc;
		public System.Windows.Forms.ColumnHeader colNormalPfc;
		public System.Windows.Forms.ColumnHeader colDelayPfc;
		public System.Windows.Forms.ColumnHeader colSoakPfc;
		public System.Windows.Forms.ColumnHeader colActZone;
		public System.Windows.Forms.ColumnHeader colDevMsgPfc;
		public System.Windows.Forms.ColumnHeader colClassPfc;
		public System.Windows.Forms.ColumnHeader colAddressPfc;
		public ListViewEx lstPfc;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PfcListControl()
		{
			// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit Dispose, not during
			// finalization.
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.lstPfc = new PCCP.ListViewEx();
			this.colAddressPfc = new System.Windows.Forms.ColumnHeader();
			this.colClassPfc = new System.Windows.Forms.ColumnHeader();
			this.colDevMsgPfc = new System.Windows.Forms.ColumnHeader();
			this.colActZone = new System.Windows.Forms.ColumnHeader();
			this.colSoakPfc = new System.Windows.Forms.ColumnHeader();
			this.colDelayPfc = new System.Windows.Forms.ColumnHeader();
			this.colNormalPfc = new System.Windows.Forms.ColumnHeader();
			this.colDrillPfc = new System.Windows.Forms.ColumnHeader();
			this.colPreSigPfc = new System.Windows.Forms.ColumnHeader();
			this.colDevPfc = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lstPfc
			// 
			this.lstPfc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.colAddressPfc,
														 this.colClassPfc,
														 this.colDevMsgPfc,
														 this.colActZone,
														 this.colSoakPfc,
														 this.colDelayPfc,
														 this.colNormalPfc,
														 this.colDrillPfc,
														 this.colPreSigPfc,
														 this.colDevPfc});
			this.lstPfc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstPfc.FullRowSelect = true;
			this.lstPfc.HideSelection = false;
			this.lstPfc.Location = new System.Drawing.Point(0, 0);
			this.lstPfc.Name = "lstPfc";
			this.lstPfc.Size = new System.Drawing.Size(200, 120);
			this.lstPfc.TabIndex = 11;
			this.lstPfc.UseCompatibleStateImageBehavior = false;
			this.lstPfc.View = System.Windows.Forms.View.Details;
			// 
			// colAddressPfc
			// 
			this.colAddressPfc.Text = "Add";
			this.colAddressPfc.Width = 100;
			// 
			// colClassPfc
			// 
			this.colClassPfc.Text = "Classification";
			this.colClassPfc.Width = 160;
			// 
			// colDevMsgPfc
			// 
			this.colDevMsgPfc.Text = "User Custom Message";
			this.colDevMsgPfc.Width = 160;
			// 
			// colActZone
			// 
			this.colActZone.Text = "Zone";
			this.colActZone.Width = 160;
			// 
			// colSoakPfc
			// 
			this.colSoakPfc.Text = "Soak";
			// 
			// colDelayPfc
			// 
			this.colDelayPfc.Text = "Delay";
			// 
			// colNormalPfc
			// 
			this.colNormalPfc.Text = "NormalOn";
			this.colNormalPfc.Width = 100;
			// 
			// colDrillPfc
			// 
			this.colDrillPfc.Text = "Drill";
			// 
			// colPreSigPfc
			// 
			this.colPreSigPfc.Text = "Pre-Sig.(PAS)";
			this.colPreSigPfc.Width = 100;
			// 
			// colDevPfc
			// 
			this.colDevPfc.Text = "Bypass";
			// 
			// PfcListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lstPfc);
			this.Name = "PfcListControl";
			this.Size = new System.Drawing.Size(200, 120);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
