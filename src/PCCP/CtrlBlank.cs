/*
 * A one-row user control with a Blank check box that controls a name box and a type list. Both
 * start cleared and disabled. Checking the box enables them, and unchecking disables them again
 * without clearing what was entered.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCCP {
public class CtrlBlank : System.Windows.Forms.UserControl {
	public System.Windows.Forms.ComboBox cmbType;
	public System.Windows.Forms.TextBox txtName;
	public System.Windows.Forms.CheckBox chkBlank;
	private System.ComponentModel.Container components;

	public	CtrlBlank() : base() {
		bool completed = false;
		try {
			InitializeComponent();
	
			InitInput();
			completed = true;
		} finally {
			if (completed == false) {
				Dispose(true);
			}
		}
	}
	
	/// <summary>
	/// The name is capped at 16 characters with the IME disabled. The type list is a drop-down
	/// list, so only listed types can be chosen.
	/// </summary>
	private void InitializeComponent() {
		this.cmbType = new System.Windows.Forms.ComboBox();
		this.txtName = new System.Windows.Forms.TextBox();
		this.chkBlank = new System.Windows.Forms.CheckBox();
		this.SuspendLayout();
		// 
		// cmbType
		// 
		this.cmbType.BackColor = System.Drawing.Color.White;
		this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbType.Enabled = false;
		this.cmbType.FormattingEnabled = true;
		this.cmbType.Location = new System.Drawing.Point(318, 1);
		this.cmbType.Name = "cmbType";
		this.cmbType.Size = new System.Drawing.Size(107, 20);
		this.cmbType.TabIndex = 5;
		// 
		// txtName
		// 
		this.txtName.BackColor = System.Drawing.Color.White;
		this.txtName.Enabled = false;
		this.txtName.ImeMode = System.Windows.Forms.ImeMode.Disable;
		this.txtName.Location = new System.Drawing.Point(87, 2);
		this.txtName.MaxLength = 16;
		this.txtName.Name = "txtName";
		this.txtName.Size = new System.Drawing.Size(205, 19);
		this.txtName.TabIndex = 4;
		// 
		// chkBlank
		// 
		this.chkBlank.AutoSize = true;
		this.chkBlank.ForeColor = System.Drawing.Color.Black;
		this.chkBlank.Location = new System.Drawing.Point(4, 3);
		this.chkBlank.Name = "chkBlank";
		this.chkBlank.Size = new System.Drawing.Size(53, 16);
		this.chkBlank.TabIndex = 3;
		this.chkBlank.Text = "Blank";
		this.chkBlank.UseVisualStyleBackColor = true;
		this.chkBlank.CheckedChanged += new System.EventHandler(this.chkBlank_CheckedChanged);
		// 
		// CtrlBlank
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.cmbType);
		this.Controls.Add(this.txtName);
		this.Controls.Add(this.chkBlank);
		this.Name = "CtrlBlank";
		this.Size = new System.Drawing.Size(427, 23);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private void InitInput() {

		// Each step is set explicitly, even though InitializeComponent already disabled both
		// inputs, before the eight type names are added.
		this.chkBlank.Checked = false; // OFF (Data)
		this.txtName.Text = ""; //blank
		this.cmbType.Text = ""; //blank
		this.txtName.Enabled = false; //OFF 
		this.cmbType.Enabled = false; //OFF 
		// The value is the blank's type, one more than its index (Module1.GetBlankIndex).
		Module1.AddCmbItems(this.cmbType, 1, "Alarm", "Pre-Alarm", "Supervisory", "Trouble", "Active", "Suppression", "NAC", "Relay");
	}

	private void chkBlank_CheckedChanged(object sender, EventArgs e) {
		if(this.chkBlank.Checked == true){
			this.txtName.Enabled = true;
			this.cmbType.Enabled = true;
		}else{
			this.txtName.Enabled = false;
			this.cmbType.Enabled = false;
		}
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
