/*
 * Holds the choices in public fields. Load creates default printer settings and shows the printer
 * name, and the two "..." buttons open the print and folder dialogs seeded with the current
 * values. OK copies the radio buttons and the folder text into p_bPrint, p_bAll and p_strFolder
 * before closing. Those three fields are written only on OK, but p_prnSet changes as soon as a
 * printer is chosen, even if the form is then cancelled.
 */
using System;
using System.Windows.Forms;

namespace PCCP
{
	/// <summary>
	/// How the event log list is output: printed on the chosen printer, or written as EventLog.csv
	/// into a folder; all events or only those the filter shows.
	/// </summary>
	public partial class FDlgPrtEvt : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rdoPrint;
		private System.Windows.Forms.RadioButton rdoCsv;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rdoAll;
		private System.Windows.Forms.RadioButton rdoDisp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblPrinter;
		private System.Windows.Forms.Button btnPrinter;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtFolder;
		private System.Windows.Forms.Button btnFolder;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.PrintDialog dlgPrint;
		private System.Windows.Forms.FolderBrowserDialog dlgFolder;
		private System.ComponentModel.IContainer components = null;
		public System.Drawing.Printing.PrinterSettings p_prnSet;
		public bool p_bAll;
		public bool p_bPrint;
		public string p_strFolder;

		public FDlgPrtEvt()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdoPrint = new System.Windows.Forms.RadioButton();
			this.rdoCsv = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rdoAll = new System.Windows.Forms.RadioButton();
			this.rdoDisp = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.lblPrinter = new System.Windows.Forms.Label();
			this.btnPrinter = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.txtFolder = new System.Windows.Forms.TextBox();
			this.btnFolder = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.dlgPrint = new System.Windows.Forms.PrintDialog();
			this.dlgFolder = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rdoPrint);
			this.groupBox1.Controls.Add(this.rdoCsv);
			this.groupBox1.Location = new System.Drawing.Point(12, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(160, 72);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Output";
			// 
			// rdoPrint
			// 
			this.rdoPrint.AutoSize = true;
			this.rdoPrint.Checked = true;
			this.rdoPrint.Location = new System.Drawing.Point(16, 20);
			this.rdoPrint.Name = "rdoPrint";
			this.rdoPrint.TabIndex = 0;
			this.rdoPrint.TabStop = true;
			this.rdoPrint.Text = "Print";
			this.rdoPrint.UseVisualStyleBackColor = true;
			// 
			// rdoCsv
			// 
			this.rdoCsv.AutoSize = true;
			this.rdoCsv.Location = new System.Drawing.Point(16, 44);
			this.rdoCsv.Name = "rdoCsv";
			this.rdoCsv.TabIndex = 1;
			this.rdoCsv.Text = "CSV File";
			this.rdoCsv.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rdoAll);
			this.groupBox2.Controls.Add(this.rdoDisp);
			this.groupBox2.Location = new System.Drawing.Point(184, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(160, 72);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Range";
			// 
			// rdoAll
			// 
			this.rdoAll.AutoSize = true;
			this.rdoAll.Checked = true;
			this.rdoAll.Location = new System.Drawing.Point(16, 20);
			this.rdoAll.Name = "rdoAll";
			this.rdoAll.TabIndex = 0;
			this.rdoAll.TabStop = true;
			this.rdoAll.Text = "All Events";
			this.rdoAll.UseVisualStyleBackColor = true;
			// 
			// rdoDisp
			// 
			this.rdoDisp.AutoSize = true;
			this.rdoDisp.Location = new System.Drawing.Point(16, 44);
			this.rdoDisp.Name = "rdoDisp";
			this.rdoDisp.TabIndex = 1;
			this.rdoDisp.Text = "Displayed Events";
			this.rdoDisp.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "Printer";
			// 
			// lblPrinter
			// 
			this.lblPrinter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPrinter.Location = new System.Drawing.Point(84, 92);
			this.lblPrinter.Name = "lblPrinter";
			this.lblPrinter.Size = new System.Drawing.Size(220, 20);
			this.lblPrinter.TabIndex = 3;
			// 
			// btnPrinter
			// 
			this.btnPrinter.Location = new System.Drawing.Point(310, 90);
			this.btnPrinter.Name = "btnPrinter";
			this.btnPrinter.Size = new System.Drawing.Size(34, 24);
			this.btnPrinter.TabIndex = 4;
			this.btnPrinter.Text = "...";
			this.btnPrinter.UseVisualStyleBackColor = true;
			this.btnPrinter.Click += new System.EventHandler(this.btnPrinter_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 128);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 12);
			this.label2.TabIndex = 5;
			this.label2.Text = "CSV Folder";
			// 
			// txtFolder
			// 
			this.txtFolder.Location = new System.Drawing.Point(84, 124);
			this.txtFolder.Name = "txtFolder";
			this.txtFolder.Size = new System.Drawing.Size(220, 19);
			this.txtFolder.TabIndex = 6;
			// 
			// btnFolder
			// 
			this.btnFolder.Location = new System.Drawing.Point(310, 122);
			this.btnFolder.Name = "btnFolder";
			this.btnFolder.Size = new System.Drawing.Size(34, 24);
			this.btnFolder.TabIndex = 7;
			this.btnFolder.Text = "...";
			this.btnFolder.UseVisualStyleBackColor = true;
			this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(188, 160);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(269, 160);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FDlgPrtEvt
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(356, 196);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnFolder);
			this.Controls.Add(this.txtFolder);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnPrinter);
			this.Controls.Add(this.lblPrinter);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FDlgPrtEvt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Print";
			this.Load += new System.EventHandler(this.FDlgPrtEvt_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The default printer is offered until another is chosen.
		/// </summary>
		private void FDlgPrtEvt_Load(object sender, EventArgs e)
		{
			p_prnSet = new System.Drawing.Printing.PrinterSettings();
			lblPrinter.Text = p_prnSet.PrinterName;
		}

		private void btnPrinter_Click(object sender, EventArgs e)
		{
			// Seeding the dialog with the current settings makes it open on the printer already
			// shown.
			dlgPrint.PrinterSettings = p_prnSet;
			if (dlgPrint.ShowDialog() == DialogResult.OK)
			{
				p_prnSet = dlgPrint.PrinterSettings;
				lblPrinter.Text = p_prnSet.PrinterName;
			}
		}

		private void btnFolder_Click(object sender, EventArgs e)
		{
			// The typed folder becomes the browser's starting path.
			dlgFolder.SelectedPath = txtFolder.Text;
			if (dlgFolder.ShowDialog() == DialogResult.OK)
			{
				txtFolder.Text = dlgFolder.SelectedPath;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			p_bPrint = rdoPrint.Checked;
			p_bAll = rdoAll.Checked;
			// The folder is copied as typed, whichever output is chosen.
			p_strFolder = txtFolder.Text;
			this.DialogResult = DialogResult.OK;
		}
	}
}
