/*
 * A user control filled by one two-column ListViewEx in details view, with full-row selection and
 * non-clickable headers. Its list and columns are public, so the host fills lstAux directly.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCCP {
public class CtrlAux : System.Windows.Forms.UserControl {
	public ListViewEx lstAux;
	public System.Windows.Forms.ColumnHeader colItem;
	public System.Windows.Forms.ColumnHeader colZone;
	private System.ComponentModel.Container components;

	public	CtrlAux() : base() {
		bool completed = false;
		try {
			InitializeComponent();
			
			completed = true;
		} finally {
			if (completed == false) {
				Dispose(true);
			}
		}
	}
	
	private void InitializeComponent() {
		this.lstAux = new ListViewEx();
		this.colItem = new System.Windows.Forms.ColumnHeader();
		this.colZone = new System.Windows.Forms.ColumnHeader();
		this.SuspendLayout();
		// 
		// lstAux
		// 
		this.lstAux.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colItem,
			this.colZone});
		this.lstAux.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lstAux.FullRowSelect = true;
		this.lstAux.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.lstAux.HideSelection = false;
		this.lstAux.Location = new System.Drawing.Point(0, 0);
		this.lstAux.Name = "lstAux";
		this.lstAux.Size = new System.Drawing.Size(200, 120);
		this.lstAux.TabIndex = 11;
		this.lstAux.UseCompatibleStateImageBehavior = false;
		this.lstAux.View = System.Windows.Forms.View.Details;
		// 
		// colItem
		// 
		this.colItem.Text = "";
		this.colItem.Width = 100;
		// 
		// colZone
		// 
		this.colZone.Text = "Zone";
		this.colZone.Width = 300;
		// 
		// CtrlAux
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.lstAux);
		this.Name = "CtrlAux";
		this.Size = new System.Drawing.Size(200, 120);
		this.ResumeLayout(false);
	}

	protected override void Dispose(bool disposing) {
		try {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
		} finally {
			base.Dispose(disposing);
		}
	}
}
}
