/*
 * Shows a fixed-size modal "Select Column" dialog with six group boxes, each pairing a master
 * checkbox laid over the group caption with one to eight item checkboxes, all of them starting
 * checked. Ticking or clearing a master runs its CheckedChanged handler, which copies that state
 * to every item in its group; item changes never flow back to the master. Public bool properties
 * read and write single checkbox states, so a caller can preset the dialog, call ShowDialog and
 * read the choices back. OK ends the dialog with DialogResult.OK through the button's
 * DialogResult, and Cancel closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PCCP
{
    /// <summary>
    /// Master properties trigger the cascade handlers, so a caller restoring saved choices should
    /// set each master property before its item properties. For example, setting p_bPreAlmDay =
    /// true and then p_bThres = false, starting from all checked, clears that item again.
    /// </summary>
    public class FDlgSelCol : Form
    {
        /// <summary>
        /// Group boxes 1 to 4 stack down the left column (Classification, Device Message, Zones,
        /// Thresholds), and 5 and 6 (Time Setting, Parameter) sit in the right column at x = 322.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_ClasGrp2;
        private System.Windows.Forms.CheckBox chk_ClasGrp1;
        private System.Windows.Forms.CheckBox chk_Clas;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_DevMsgGrp1;
        private System.Windows.Forms.CheckBox chk_DevMsg;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chk_ZonesGrp2;
        private System.Windows.Forms.CheckBox chk_ZonesGrp1;
        private System.Windows.Forms.CheckBox chk_Zones;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chk_ThresGrp2;
        private System.Windows.Forms.CheckBox chk_ThresGrp1;
        private System.Windows.Forms.CheckBox chk_Thres;
        private System.Windows.Forms.CheckBox chk_ThresGrp4;
        private System.Windows.Forms.CheckBox chk_ThresGrp3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chk_TimeSetGrp2;
        private System.Windows.Forms.CheckBox chk_TimeSetGrp3;
        private System.Windows.Forms.CheckBox chk_TimeSetGrp1;
        private System.Windows.Forms.CheckBox chk_TimeSet;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chk_paramGrp1;
        private System.Windows.Forms.CheckBox chk_paramGrp2;
        private System.Windows.Forms.CheckBox chk_paramGrp3;
        private System.Windows.Forms.CheckBox chk_paramGrp6;
        private System.Windows.Forms.CheckBox chk_param;
        private System.Windows.Forms.CheckBox chk_paramGrp8;
        private System.Windows.Forms.CheckBox chk_paramGrp7;
        private System.Windows.Forms.CheckBox chk_paramGrp5;
        private System.Windows.Forms.CheckBox chk_paramGrp4;
        /// <summary>
        /// Starts unchecked and hidden (Visible = false), has no property or handler in this class,
        /// and sits below the Parameter group at (340, 234).
        /// </summary>
        private System.Windows.Forms.CheckBox chk_LED_DevModuleNo;
        /// <summary>
        /// btnCancel has no DialogResult of its own, so its click handler closes the form instead.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        /// <summary>
        /// btnOk carries DialogResult.OK, so clicking it ends ShowDialog with OK even though its
        /// click handler is empty.
        /// </summary>
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the controls, then recomputes the window height so the bottom edge clears the OK
        /// and Cancel row.
        /// </summary>
        public FDlgSelCol()
        {
            int windowSize;
            // ダイアログサイズ設定
            InitializeComponent();
            // アプリケーションウィンドウサイズの
            windowSize = Module1.GetSystemMetrics(4) + // キャプション高
                         Module1.GetSystemMetrics(8);  // 外枠高

            // Must run after InitializeComponent, because btnOk does not exist before it. btnOk
            // sits at y = 298 with height 23, so Bottom is 321 and Height becomes windowSize +
            // 335. This overrides the 332-pixel client height set in InitializeComponent and
            // leaves a 14-pixel margin below the buttons.
            this.Height = windowSize + this.btnOk.Bottom + 14;
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose call; the base Form
        /// then releases its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and nests each group's checkboxes inside its group box. It then
        /// adds the group boxes, the hidden LED checkbox and the two buttons to the form, wiring
        /// only the six masters and the two buttons to handlers. Each group caption begins with
        /// spaces, leaving its start free for the master checkbox placed at (18, 0). Layout is
        /// suspended while controls are added and resumed at the end, and TabIndex values 0 to 8
        /// give the tab order across the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_ClasGrp2 = new System.Windows.Forms.CheckBox();
            this.chk_ClasGrp1 = new System.Windows.Forms.CheckBox();
            this.chk_Clas = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_DevMsgGrp1 = new System.Windows.Forms.CheckBox();
            this.chk_DevMsg = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chk_ZonesGrp2 = new System.Windows.Forms.CheckBox();
            this.chk_ZonesGrp1 = new System.Windows.Forms.CheckBox();
            this.chk_Zones = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chk_ThresGrp4 = new System.Windows.Forms.CheckBox();
            this.chk_ThresGrp2 = new System.Windows.Forms.CheckBox();
            this.chk_ThresGrp3 = new System.Windows.Forms.CheckBox();
            this.chk_ThresGrp1 = new System.Windows.Forms.CheckBox();
            this.chk_Thres = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chk_TimeSetGrp2 = new System.Windows.Forms.CheckBox();
            this.chk_TimeSetGrp3 = new System.Windows.Forms.CheckBox();
            this.chk_TimeSetGrp1 = new System.Windows.Forms.CheckBox();
            this.chk_TimeSet = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chk_paramGrp1 = new System.Windows.Forms.CheckBox();
            this.chk_paramGrp2 = new System.Windows.Forms.CheckBox();
            this.chk_paramGrp6 = new System.Windows.Forms.CheckBox();
            this.chk_param = new System.Windows.Forms.CheckBox();
            this.chk_paramGrp8 = new System.Windows.Forms.CheckBox();
            this.chk_paramGrp7 = new System.Windows.Forms.CheckBox();
            this.chk_paramGrp5 = new System.Windows.Forms.CheckBox();
            this.chk_paramGrp4 = new System.Windows.Forms.CheckBox();
            this.chk_paramGrp3 = new System.Windows.Forms.CheckBox();
            this.chk_LED_DevModuleNo = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_ClasGrp2);
            this.groupBox1.Controls.Add(this.chk_ClasGrp1);
            this.groupBox1.Controls.Add(this.chk_Clas);
            this.groupBox1.Location = new System.Drawing.Point(13, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(287, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "       Clasification";
            // 
            // chk_ClasGrp2
            // 
            this.chk_ClasGrp2.AutoSize = true;
            this.chk_ClasGrp2.Checked = true;
            this.chk_ClasGrp2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ClasGrp2.Location = new System.Drawing.Point(31, 44);
            this.chk_ClasGrp2.Name = "chk_ClasGrp2";
            this.chk_ClasGrp2.Size = new System.Drawing.Size(94, 16);
            this.chk_ClasGrp2.TabIndex = 2;
            this.chk_ClasGrp2.Text = "Classification";
            this.chk_ClasGrp2.UseVisualStyleBackColor = true;
            // 
            // chk_ClasGrp1
            // 
            this.chk_ClasGrp1.AutoSize = true;
            this.chk_ClasGrp1.Checked = true;
            this.chk_ClasGrp1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ClasGrp1.Location = new System.Drawing.Point(31, 22);
            this.chk_ClasGrp1.Name = "chk_ClasGrp1";
            this.chk_ClasGrp1.Size = new System.Drawing.Size(35, 16);
            this.chk_ClasGrp1.TabIndex = 1;
            this.chk_ClasGrp1.Text = "ID";
            this.chk_ClasGrp1.UseVisualStyleBackColor = true;
            // 
            // chk_Clas
            // 
            this.chk_Clas.AutoSize = true;
            this.chk_Clas.Checked = true;
            this.chk_Clas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Clas.Location = new System.Drawing.Point(18, 0);
            this.chk_Clas.Name = "chk_Clas";
            this.chk_Clas.Size = new System.Drawing.Size(94, 16);
            this.chk_Clas.TabIndex = 0;
            this.chk_Clas.Text = "Classification";
            this.chk_Clas.UseVisualStyleBackColor = true;
            this.chk_Clas.CheckedChanged += new System.EventHandler(this.chk_Clas_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_DevMsgGrp1);
            this.groupBox2.Controls.Add(this.chk_DevMsg);
            this.groupBox2.Location = new System.Drawing.Point(13, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(287, 57);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "       Device Message";
            // 
            // chk_DevMsgGrp1
            // 
            this.chk_DevMsgGrp1.AutoSize = true;
            this.chk_DevMsgGrp1.Checked = true;
            this.chk_DevMsgGrp1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_DevMsgGrp1.Location = new System.Drawing.Point(31, 24);
            this.chk_DevMsgGrp1.Name = "chk_DevMsgGrp1";
            this.chk_DevMsgGrp1.Size = new System.Drawing.Size(140, 16);
            this.chk_DevMsgGrp1.TabIndex = 1;
            this.chk_DevMsgGrp1.Text = "User Custom Message";
            this.chk_DevMsgGrp1.UseVisualStyleBackColor = true;
            // 
            // chk_DevMsg
            // 
            this.chk_DevMsg.AutoSize = true;
            this.chk_DevMsg.Checked = true;
            this.chk_DevMsg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_DevMsg.Location = new System.Drawing.Point(18, 0);
            this.chk_DevMsg.Name = "chk_DevMsg";
            this.chk_DevMsg.Size = new System.Drawing.Size(140, 16);
            this.chk_DevMsg.TabIndex = 0;
            this.chk_DevMsg.Text = "User Custom Message";
            this.chk_DevMsg.UseVisualStyleBackColor = true;
            this.chk_DevMsg.CheckedChanged += new System.EventHandler(this.chk_DevMsg_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chk_ZonesGrp2);
            this.groupBox3.Controls.Add(this.chk_ZonesGrp1);
            this.groupBox3.Controls.Add(this.chk_Zones);
            this.groupBox3.Location = new System.Drawing.Point(13, 159);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(287, 78);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "       Zones";
            // 
            // chk_ZonesGrp2
            // 
            this.chk_ZonesGrp2.AutoSize = true;
            this.chk_ZonesGrp2.Checked = true;
            this.chk_ZonesGrp2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ZonesGrp2.Location = new System.Drawing.Point(31, 44);
            this.chk_ZonesGrp2.Name = "chk_ZonesGrp2";
            this.chk_ZonesGrp2.Size = new System.Drawing.Size(54, 16);
            this.chk_ZonesGrp2.TabIndex = 2;
            this.chk_ZonesGrp2.Text = "Alarm";
            this.chk_ZonesGrp2.UseVisualStyleBackColor = true;
            // 
            // chk_ZonesGrp1
            // 
            this.chk_ZonesGrp1.AutoSize = true;
            this.chk_ZonesGrp1.Checked = true;
            this.chk_ZonesGrp1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ZonesGrp1.Location = new System.Drawing.Point(31, 22);
            this.chk_ZonesGrp1.Name = "chk_ZonesGrp1";
            this.chk_ZonesGrp1.Size = new System.Drawing.Size(77, 16);
            this.chk_ZonesGrp1.TabIndex = 1;
            this.chk_ZonesGrp1.Text = "Pre-Alarm";
            this.chk_ZonesGrp1.UseVisualStyleBackColor = true;
            // 
            // chk_Zones
            // 
            this.chk_Zones.AutoSize = true;
            this.chk_Zones.Checked = true;
            this.chk_Zones.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Zones.Location = new System.Drawing.Point(18, 0);
            this.chk_Zones.Name = "chk_Zones";
            this.chk_Zones.Size = new System.Drawing.Size(55, 16);
            this.chk_Zones.TabIndex = 0;
            this.chk_Zones.Text = "Zones";
            this.chk_Zones.UseVisualStyleBackColor = true;
            this.chk_Zones.CheckedChanged += new System.EventHandler(this.chk_Zones_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chk_ThresGrp4);
            this.groupBox4.Controls.Add(this.chk_ThresGrp2);
            this.groupBox4.Controls.Add(this.chk_ThresGrp3);
            this.groupBox4.Controls.Add(this.chk_ThresGrp1);
            this.groupBox4.Controls.Add(this.chk_Thres);
            this.groupBox4.Location = new System.Drawing.Point(13, 243);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(287, 78);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "       Thresholds";
            // 
            // chk_ThresGrp4
            // 
            this.chk_ThresGrp4.AutoSize = true;
            this.chk_ThresGrp4.Checked = true;
            this.chk_ThresGrp4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ThresGrp4.Location = new System.Drawing.Point(142, 44);
            this.chk_ThresGrp4.Name = "chk_ThresGrp4";
            this.chk_ThresGrp4.Size = new System.Drawing.Size(89, 16);
            this.chk_ThresGrp4.TabIndex = 4;
            this.chk_ThresGrp4.Text = "Alarm(Night)";
            this.chk_ThresGrp4.UseVisualStyleBackColor = true;
            // 
            // chk_ThresGrp2
            // 
            this.chk_ThresGrp2.AutoSize = true;
            this.chk_ThresGrp2.Checked = true;
            this.chk_ThresGrp2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ThresGrp2.Location = new System.Drawing.Point(31, 44);
            this.chk_ThresGrp2.Name = "chk_ThresGrp2";
            this.chk_ThresGrp2.Size = new System.Drawing.Size(82, 16);
            this.chk_ThresGrp2.TabIndex = 2;
            this.chk_ThresGrp2.Text = "Alarm(Day)";
            this.chk_ThresGrp2.UseVisualStyleBackColor = true;
            // 
            // chk_ThresGrp3
            // 
            this.chk_ThresGrp3.AutoSize = true;
            this.chk_ThresGrp3.Checked = true;
            this.chk_ThresGrp3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ThresGrp3.Location = new System.Drawing.Point(142, 22);
            this.chk_ThresGrp3.Name = "chk_ThresGrp3";
            this.chk_ThresGrp3.Size = new System.Drawing.Size(112, 16);
            this.chk_ThresGrp3.TabIndex = 3;
            this.chk_ThresGrp3.Text = "Pre-Alarm(Night)";
            this.chk_ThresGrp3.UseVisualStyleBackColor = true;
            // 
            // chk_ThresGrp1
            // 
            this.chk_ThresGrp1.AutoSize = true;
            this.chk_ThresGrp1.Checked = true;
            this.chk_ThresGrp1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ThresGrp1.Location = new System.Drawing.Point(31, 22);
            this.chk_ThresGrp1.Name = "chk_ThresGrp1";
            this.chk_ThresGrp1.Size = new System.Drawing.Size(105, 16);
            this.chk_ThresGrp1.TabIndex = 1;
            this.chk_ThresGrp1.Text = "Pre-Alarm(Day)";
            this.chk_ThresGrp1.UseVisualStyleBackColor = true;
            // 
            // chk_Thres
            // 
            this.chk_Thres.AutoSize = true;
            this.chk_Thres.Checked = true;
            this.chk_Thres.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Thres.Location = new System.Drawing.Point(18, 0);
            this.chk_Thres.Name = "chk_Thres";
            this.chk_Thres.Size = new System.Drawing.Size(80, 16);
            this.chk_Thres.TabIndex = 0;
            this.chk_Thres.Text = "Thresholds";
            this.chk_Thres.UseVisualStyleBackColor = true;
            this.chk_Thres.CheckedChanged += new System.EventHandler(this.chk_Thres_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chk_TimeSetGrp2);
            this.groupBox5.Controls.Add(this.chk_TimeSetGrp3);
            this.groupBox5.Controls.Add(this.chk_TimeSetGrp1);
            this.groupBox5.Controls.Add(this.chk_TimeSet);
            this.groupBox5.Location = new System.Drawing.Point(322, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(287, 78);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "       Time Setting";
            // 
            // chk_TimeSetGrp2
            // 
            this.chk_TimeSetGrp2.AutoSize = true;
            this.chk_TimeSetGrp2.Checked = true;
            this.chk_TimeSetGrp2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_TimeSetGrp2.Location = new System.Drawing.Point(31, 44);
            this.chk_TimeSetGrp2.Name = "chk_TimeSetGrp2";
            this.chk_TimeSetGrp2.Size = new System.Drawing.Size(78, 16);
            this.chk_TimeSetGrp2.TabIndex = 2;
            this.chk_TimeSetGrp2.Text = "Soak Time";
            this.chk_TimeSetGrp2.UseVisualStyleBackColor = true;
            // 
            // chk_TimeSetGrp3
            // 
            this.chk_TimeSetGrp3.AutoSize = true;
            this.chk_TimeSetGrp3.Checked = true;
            this.chk_TimeSetGrp3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_TimeSetGrp3.Location = new System.Drawing.Point(164, 22);
            this.chk_TimeSetGrp3.Name = "chk_TimeSetGrp3";
            this.chk_TimeSetGrp3.Size = new System.Drawing.Size(82, 16);
            this.chk_TimeSetGrp3.TabIndex = 3;
            this.chk_TimeSetGrp3.Text = "Delay Time";
            this.chk_TimeSetGrp3.UseVisualStyleBackColor = true;
            // 
            // chk_TimeSetGrp1
            // 
            this.chk_TimeSetGrp1.AutoSize = true;
            this.chk_TimeSetGrp1.Checked = true;
            this.chk_TimeSetGrp1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_TimeSetGrp1.Location = new System.Drawing.Point(31, 22);
            this.chk_TimeSetGrp1.Name = "chk_TimeSetGrp1";
            this.chk_TimeSetGrp1.Size = new System.Drawing.Size(112, 16);
            this.chk_TimeSetGrp1.TabIndex = 1;
            this.chk_TimeSetGrp1.Text = "Verification Time";
            this.chk_TimeSetGrp1.UseVisualStyleBackColor = true;
            // 
            // chk_TimeSet
            // 
            this.chk_TimeSet.AutoSize = true;
            this.chk_TimeSet.Checked = true;
            this.chk_TimeSet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_TimeSet.Location = new System.Drawing.Point(18, 0);
            this.chk_TimeSet.Name = "chk_TimeSet";
            this.chk_TimeSet.Size = new System.Drawing.Size(89, 16);
            this.chk_TimeSet.TabIndex = 0;
            this.chk_TimeSet.Text = "Time Setting";
            this.chk_TimeSet.UseVisualStyleBackColor = true;
            this.chk_TimeSet.CheckedChanged += new System.EventHandler(this.chk_TimeSet_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chk_paramGrp1);
            this.groupBox6.Controls.Add(this.chk_paramGrp2);
            this.groupBox6.Controls.Add(this.chk_paramGrp6);
            this.groupBox6.Controls.Add(this.chk_param);
            this.groupBox6.Controls.Add(this.chk_paramGrp8);
            this.groupBox6.Controls.Add(this.chk_paramGrp7);
            this.groupBox6.Controls.Add(this.chk_paramGrp5);
            this.groupBox6.Controls.Add(this.chk_paramGrp4);
            this.groupBox6.Controls.Add(this.chk_paramGrp3);
            this.groupBox6.Location = new System.Drawing.Point(322, 96);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(287, 123);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "       Parameter";
            // 
            // chk_paramGrp1
            // 
            this.chk_paramGrp1.AutoSize = true;
            this.chk_paramGrp1.Checked = true;
            this.chk_paramGrp1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_paramGrp1.Location = new System.Drawing.Point(31, 24);
            this.chk_paramGrp1.Name = "chk_paramGrp1";
            this.chk_paramGrp1.Size = new System.Drawing.Size(77, 16);
            this.chk_paramGrp1.TabIndex = 1;
            this.chk_paramGrp1.Text = "Pre-Alarm";
            this.chk_paramGrp1.UseVisualStyleBackColor = true;
            // 
            // chk_paramGrp2
            // 
            this.chk_paramGrp2.AutoSize = true;
            this.chk_paramGrp2.Checked = true;
            this.chk_paramGrp2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_paramGrp2.Location = new System.Drawing.Point(31, 46);
            this.chk_paramGrp2.Name = "chk_paramGrp2";
            this.chk_paramGrp2.Size = new System.Drawing.Size(90, 16);
            this.chk_paramGrp2.TabIndex = 2;
            this.chk_paramGrp2.Text = "LED Blinking";
            this.chk_paramGrp2.UseVisualStyleBackColor = true;
            // 
            // chk_paramGrp6
            // 
            this.chk_paramGrp6.AutoSize = true;
            this.chk_paramGrp6.Checked = true;
            this.chk_paramGrp6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_paramGrp6.Location = new System.Drawing.Point(145, 46);
            this.chk_paramGrp6.Name = "chk_paramGrp6";
            this.chk_paramGrp6.Size = new System.Drawing.Size(96, 16);
            this.chk_paramGrp6.TabIndex = 8;
            this.chk_paramGrp6.Text = "InputMode = b";
            this.chk_paramGrp6.UseVisualStyleBackColor = true;
            // 
            // chk_param
            // 
            this.chk_param.AutoSize = true;
            this.chk_param.Checked = true;
            this.chk_param.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_param.Location = new System.Drawing.Point(18, 0);
            this.chk_param.Name = "chk_param";
            this.chk_param.Size = new System.Drawing.Size(76, 16);
            this.chk_param.TabIndex = 0;
            this.chk_param.Text = "Parameter";
            this.chk_param.UseVisualStyleBackColor = true;
            this.chk_param.CheckedChanged += new System.EventHandler(this.chk_param_CheckedChanged);
            // 
            // chk_paramGrp8
            // 
            this.chk_paramGrp8.AutoSize = true;
            this.chk_paramGrp8.Checked = true;
            this.chk_paramGrp8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_paramGrp8.Location = new System.Drawing.Point(145, 90);
            this.chk_paramGrp8.Name = "chk_paramGrp8";
            this.chk_paramGrp8.Size = new System.Drawing.Size(112, 16);
            this.chk_paramGrp8.TabIndex = 7;
            this.chk_paramGrp8.Text = "Low Temperature";
            this.chk_paramGrp8.UseVisualStyleBackColor = true;
            // 
            // chk_paramGrp7
            // 
            this.chk_paramGrp7.AutoSize = true;
            this.chk_paramGrp7.Checked = true;
            this.chk_paramGrp7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_paramGrp7.Location = new System.Drawing.Point(145, 68);
            this.chk_paramGrp7.Name = "chk_paramGrp7";
            this.chk_paramGrp7.Size = new System.Drawing.Size(101, 16);
            this.chk_paramGrp7.TabIndex = 6;
            this.chk_paramGrp7.Text = "Device Bypass";
            this.chk_paramGrp7.UseVisualStyleBackColor = true;
            // 
            // chk_paramGrp5
            // 
            this.chk_paramGrp5.AutoSize = true;
            this.chk_paramGrp5.Checked = true;
            this.chk_paramGrp5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_paramGrp5.Location = new System.Drawing.Point(145, 24);
            this.chk_paramGrp5.Name = "chk_paramGrp5";
            this.chk_paramGrp5.Size = new System.Drawing.Size(78, 16);
            this.chk_paramGrp5.TabIndex = 5;
            this.chk_paramGrp5.Text = "Pre-Signal";
            this.chk_paramGrp5.UseVisualStyleBackColor = true;
            // 
            // chk_paramGrp4
            // 
            this.chk_paramGrp4.AutoSize = true;
            this.chk_paramGrp4.Checked = true;
            this.chk_paramGrp4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_paramGrp4.Location = new System.Drawing.Point(31, 90);
            this.chk_paramGrp4.Name = "chk_paramGrp4";
            this.chk_paramGrp4.Size = new System.Drawing.Size(45, 16);
            this.chk_paramGrp4.TabIndex = 4;
            this.chk_paramGrp4.Text = "Drill";
            this.chk_paramGrp4.UseVisualStyleBackColor = true;
            // 
            // chk_paramGrp3
            // 
            this.chk_paramGrp3.AutoSize = true;
            this.chk_paramGrp3.Checked = true;
            this.chk_paramGrp3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_paramGrp3.Location = new System.Drawing.Point(31, 68);
            this.chk_paramGrp3.Name = "chk_paramGrp3";
            this.chk_paramGrp3.Size = new System.Drawing.Size(85, 16);
            this.chk_paramGrp3.TabIndex = 3;
            this.chk_paramGrp3.Text = "Day / Night";
            this.chk_paramGrp3.UseVisualStyleBackColor = true;
            // 
            // chk_LED_DevModuleNo
            // 
            this.chk_LED_DevModuleNo.AutoSize = true;
            this.chk_LED_DevModuleNo.Location = new System.Drawing.Point(340, 234);
            this.chk_LED_DevModuleNo.Name = "chk_LED_DevModuleNo";
            this.chk_LED_DevModuleNo.Size = new System.Drawing.Size(192, 16);
            this.chk_LED_DevModuleNo.TabIndex = 6;
            this.chk_LED_DevModuleNo.Text = "LED Driver Module対応管理番号";
            this.chk_LED_DevModuleNo.UseVisualStyleBackColor = true;
            this.chk_LED_DevModuleNo.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(517, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(412, 298);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(94, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FDlgSelCol
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(623, 332);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.chk_LED_DevModuleNo);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDlgSelCol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Column";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region グループボックス(Classification)
        /*+-----------------------------------+ 
         *|Classification                     |
         *| < > Classificaton                 |
         *| < >   1.ID                        |
         *|       ....                        |
         *+-----------------------------------+*/
        /// <summary>
        /// Classification
        /// </summary>
        public bool IdChecked
        {
            // IdChecked maps to the ID item box; assigning it changes only that box and never
            // touches the Classification master.
            get { return this.chk_ClasGrp1.Checked; }
            set { this.chk_ClasGrp1.Checked = value; }
        }
        public bool p_bClass
        {
            // Despite the similar name, p_bClass reads the second Classification item box
            // (chk_ClasGrp2), while p_bClas further down reads the master chk_Clas.
            get { return this.chk_ClasGrp2.Checked; }
            set { this.chk_ClasGrp2.Checked = value; }
        }
        #endregion

        #region グループボックス (Device Messege)
        /*+-----------------------------------+ 
         *|Device Messege                     |
         *| < >  Device Message               |
         *| < >   1.User Custom Message       |
         *+-----------------------------------+*/

        public bool p_bDevMsg
        {
            // p_bDevMsg reads the single item box of the Device Message group; the master is
            // exposed separately as p_bDevMsgM.
            get { return this.chk_DevMsgGrp1.Checked; }
            set { this.chk_DevMsgGrp1.Checked = value;}
        }

        #endregion

        #region グループボックス (Zone)
        /*+-----------------------------------+ 
         *|Zones                              |
         *| < >  Zones                        |
         *| < >    1.Pre-Alarm                |
         *| < >    2.Alarm                    |
         *+-----------------------------------+*/
        /// <summary>
        /// 予報
        /// </summary>
        public bool p_bPreAlmZone
        {
            // Maps to the Zones item for Pre-Alarm, and p_bAlmZone below maps to the Alarm item;
            // neither one updates chk_Zones.
            get { return this.chk_ZonesGrp1.Checked; }
            set { this.chk_ZonesGrp1.Checked = value; }
        }
        /// <summary>
        /// 火災
        /// </summary>
        public bool p_bAlmZone
        {
            get { return this.chk_ZonesGrp2.Checked; }
            set { this.chk_ZonesGrp2.Checked = value; }
        }
        #endregion

        #region グループボックス (Threshold)
        /*+------------------------------------+ 
         *|Thresholds                          |                     
         *| < >  Thresholds                    |
         *| < >    1.Preliminary(Day)          |
         *| < >    2.Fire(Day)                 |
         *| < >    3.Preliminary(Night)        |
         *| < >    4.Fire(Night)               |
         *+------------------------------------*/
        public bool p_bPreAlmDay
        {
            // The four threshold properties map in order to items 1 to 4: Pre-Alarm(Day),
            // Alarm(Day), Pre-Alarm(Night), Alarm(Night). On screen the Day items form the left
            // column at x = 31 and the Night items the right column at x = 142.
            get { return this.chk_ThresGrp1.Checked; }
            set { this.chk_ThresGrp1.Checked = value; }
        }

        public bool p_bAlmDay
        {
            get { return this.chk_ThresGrp2.Checked; }
            set { this.chk_ThresGrp2.Checked = value; }
        }

        public bool p_bPreAlmNight
        {
            get { return this.chk_ThresGrp3.Checked; }
            set { this.chk_ThresGrp3.Checked = value; }
        }

        public bool p_bAlmNight
        {
            get { return this.chk_ThresGrp4.Checked; }
            set { this.chk_ThresGrp4.Checked = value; }
        }
        #endregion


        #region グループボックス (Time Setting)
        /*+------------------------------------+     
         *|Time Setting                        |
         *| < >  Time Setting                  |
         *| < >    1.Verification Time         |
         *| < >    2.Soak Delay Time           |
         *| < >    3.Delay Time                |
         *+------------------------------------+*/
        public bool VerificationTimeChecked
        {
            // The Time Setting items 1 to 3 map to Verification Time, Soak Time and Delay Time;
            // Delay Time sits in the right column at x = 164.
            get { return this.chk_TimeSetGrp1.Checked; }
            set { this.chk_TimeSetGrp1.Checked = value; }
        }
        public bool p_bSoak
        {
            get { return this.chk_TimeSetGrp2.Checked; }
            set { this.chk_TimeSetGrp2.Checked = value; }
        }

        public bool p_bDelay
        {
            get { return this.chk_TimeSetGrp3.Checked; }
            set { this.chk_TimeSetGrp3.Checked = value; }
        }
        #endregion

        #region グループボックス (Parameter)
        /*+------------------------------------+     
         *|Parameter                           |
         *| < >  Parameter                     |
         *| < >    1.予報設定                  |
         *| < >    2.LED Blinking              |
         *| < >    3.Day/Night                 |
         *| < >    4.Drill                     |
         *| < >    5.Pre-Signal                |
         *| < >    6.InputMode=b               |
         *| < >    7.Device Bypass             |
         *| < >    8.Low Temp                  |
         *+------------------------------------+*/
        public bool PreAlarmChecked
        {
            // The eight Parameter properties map to chk_paramGrp1 through chk_paramGrp8 in order,
            // with items 1 to 4 in the left column and 5 to 8 in the right.
            get { return this.chk_paramGrp1.Checked; }
            set { this.chk_paramGrp1.Checked = value; }
        }

        public bool LedBlinkingChecked
        {
            get { return this.chk_paramGrp2.Checked; }
            set { this.chk_paramGrp2.Checked = value; }
        }

        public bool p_bDayNight
        {
            get { return this.chk_paramGrp3.Checked; }
            set { this.chk_paramGrp3.Checked = value; }
        }

        public bool p_bDrill
        {
            get { return this.chk_paramGrp4.Checked; }
            set { this.chk_paramGrp4.Checked = value; }
        }

        public bool PreSignalChecked
        {
            get { return this.chk_paramGrp5.Checked; }
            set { this.chk_paramGrp5.Checked = value; }
        }

        /// <summary>
        /// p_bInput maps to the item labelled "InputMode = b".
        /// </summary>
        public bool p_bInput
        {
            get { return this.chk_paramGrp6.Checked; }
            set { this.chk_paramGrp6.Checked = value; }
        }

        public bool p_bBypass
        {
            get { return this.chk_paramGrp7.Checked; }
            set { this.chk_paramGrp7.Checked = value; }
        }

        public bool p_bLowTemp
        {
            get { return this.chk_paramGrp8.Checked; }
            set { this.chk_paramGrp8.Checked = value; }
        }
        #endregion

        /*+------------------------------------+     
         *|chk_Param                           |
         *|< >  Parameter                      |
         *| < >    1.予報設定                  |
         *| < >    2.LED Blinking              |
         *| < >    3.Day/Night                 |
         *| < >    4.Drill                     |
         *| < >    5.Pre-Signal                |
         *| < >    6.InputMode=b               |
         *| < >    7.Device Bypass             |
         *| < >    8.Low Temp                  |
         *+------------------------------------*/
        public bool p_bParam
        {
            // Assigning p_bParam a value different from its current one raises CheckedChanged, so
            // chk_param_CheckedChanged overwrites all eight Parameter items. Assigning the value
            // it already holds raises nothing and leaves the items as they are.
            get { return this.chk_param.Checked; }
            set { this.chk_param.Checked = value; }
        }

        /*+------------------------------------+     
         *|chk_chk_TimeSet                     |
         *|< >  Time Setting                   |
         *| < >    1.Verification Time         |
         *| < >    2.Soak Delay Time           |
         *| < >    3.Delay Time                |
         *+------------------------------------*/
        public bool p_bTimeSet
        {
            // Same cascade as p_bParam, over the three Time Setting items.
            get { return this.chk_TimeSet.Checked; }
            set { this.chk_TimeSet.Checked = value; }
        }

        /*+------------------------------------+ 
         *|chk_Thres                           |                     
         *|< >  Thresholds                     |
         *| < >    1.Preliminary(Day)          |
         *| < >    2.Fire(Day)                 |
         *| < >    3.Preliminary(Night)        |
         *| < >    4.Fire(Night)               |
         *+------------------------------------*/
        public bool p_bThres
        {
            // Same cascade over the four Thresholds items; with everything checked, p_bThres =
            // false clears p_bPreAlmDay through p_bAlmNight in one step.
            get { return this.chk_Thres.Checked; }
            set { this.chk_Thres.Checked = value; }
        }

        /*+-----------------------------------+ 
         *|chk_Zones                          |
         *|< >  Zones                         |
         *| < >    1.Pre-Alarm                |
         *| < >    2.Alarm                    |
         *+-----------------------------------+*/
        public bool p_bZones
        {
            // Same cascade over the two Zones items.
            get { return this.chk_Zones.Checked; }
            set { this.chk_Zones.Checked = value; }
        }

        /*+-----------------------------------+ 
         *|chk_DevMsg                         |
         *|< >  Device Message                |
         *| < >   1.User Custom Message       |
         *+-----------------------------------+*/
        public bool p_bDevMsgM
        {
            // Master of the Device Message group; the trailing M separates it from the item
            // property p_bDevMsg.
            get { return this.chk_DevMsg.Checked; }
            set { this.chk_DevMsg.Checked = value; }
        }

        /*+-----------------------------------+ 
         *|Clasification                      |
         *|< >   Classification               |
         *| < >    1.ID                       |
         *|     ......                        |
         *+-----------------------------------+*/
        public bool p_bClas
        {
            // Master of the Classification group, cascading to both the ID item and the second
            // Classification item.
            get { return this.chk_Clas.Checked; }
            set { this.chk_Clas.Checked = value; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This button sets no DialogResult, so closing a form shown with ShowDialog makes
            // ShowDialog return DialogResult.Cancel. With ControlBox off, OK and Cancel are the
            // visible ways out.
            this.Close();
        }

        #region チェックボックス制御
        /// <summary>
        /// Parameter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_param_CheckedChanged(object sender, EventArgs e)
        {
            // Fires only when the master's state actually changes, whether by a click or by the
            // p_bParam setter. The two branches cover both states, so every item ends up equal to
            // the master. The item boxes have no handlers, so these assignments start no further
            // cascade.
            if( this.chk_param.Checked == true)
            {
                this.chk_paramGrp1.Checked = true;
                this.chk_paramGrp2.Checked = true;
                this.chk_paramGrp3.Checked = true;
                this.chk_paramGrp4.Checked = true;
                this.chk_paramGrp5.Checked = true;
                this.chk_paramGrp6.Checked = true;
                this.chk_paramGrp7.Checked = true;
                this.chk_paramGrp8.Checked = true;
            }
            else if (this.chk_param.Checked == false)
            {
                this.chk_paramGrp1.Checked = false;
                this.chk_paramGrp2.Checked = false;
                this.chk_paramGrp3.Checked = false;
                this.chk_paramGrp4.Checked = false;
                this.chk_paramGrp5.Checked = false;
                this.chk_paramGrp6.Checked = false;
                this.chk_paramGrp7.Checked = false;
                this.chk_paramGrp8.Checked = false;
            }
        }

        /// <summary>
        /// Time Setting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_TimeSet_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the Parameter handler, applied to the three Time Setting items.
            if (this.chk_TimeSet.Checked == true)
            {
                this.chk_TimeSetGrp1.Checked = true;
                this.chk_TimeSetGrp2.Checked = true;
                this.chk_TimeSetGrp3.Checked = true;
            }
            else if (this.chk_TimeSet.Checked == false)
            {
                this.chk_TimeSetGrp1.Checked = false;
                this.chk_TimeSetGrp2.Checked = false;
                this.chk_TimeSetGrp3.Checked = false;
            }
        }

        /// <summary>
        /// Thresholds
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_Thres_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the master state to all four Thresholds items; clearing one item afterwards
            // leaves the master checked.
            if (this.chk_Thres.Checked == true)
            {
                this.chk_ThresGrp1.Checked = true;
                this.chk_ThresGrp2.Checked = true;
                this.chk_ThresGrp3.Checked = true;
                this.chk_ThresGrp4.Checked = true;
            }
            else if (this.chk_Thres.Checked == false)
            {
                this.chk_ThresGrp1.Checked = false;
                this.chk_ThresGrp2.Checked = false;
                this.chk_ThresGrp3.Checked = false;
                this.chk_ThresGrp4.Checked = false;
            }
        }

        /// <summary>
        /// Zones
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_Zones_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the Zones master state to the Pre-Alarm and Alarm items.
            if (this.chk_Zones.Checked == true)
            {
                this.chk_ZonesGrp1.Checked = true;
                this.chk_ZonesGrp2.Checked = true;
            }
            else if (this.chk_Zones.Checked == false)
            {
                this.chk_ZonesGrp1.Checked = false;
                this.chk_ZonesGrp2.Checked = false;
            }
        }

        /// <summary>
        /// Device Message
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_DevMsg_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the Device Message master state to its single item.
            if (this.chk_DevMsg.Checked == true)
            {
                this.chk_DevMsgGrp1.Checked = true;
            }
            else if (this.chk_DevMsg.Checked == false)
            {
                this.chk_DevMsgGrp1.Checked = false;
            }
        }

        /// <summary>
        /// Classification
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_Clas_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the Classification master state to both item boxes, the ones read by
            // IdChecked and p_bClass.
            if (this.chk_Clas.Checked == true)
            {
                this.chk_ClasGrp1.Checked = true;
                this.chk_ClasGrp2.Checked = true;
            }
            else if (this.chk_Clas.Checked == false)
            {
                this.chk_ClasGrp1.Checked = false;
                this.chk_ClasGrp2.Checked = false;
            }
        }

        #endregion

        /// <summary>
        /// The dialog result comes from btnOk.DialogResult, so nothing needs to run here for OK to
        /// close the form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
        }
    }
}
