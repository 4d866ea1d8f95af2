namespace PCCP
{
    partial class FDlgDevSetPfc
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tab_DevSet = new System.Windows.Forms.TabControl();
            this.tbp_Prop = new System.Windows.Forms.TabPage();
            this.grp_DevMsg = new System.Windows.Forms.GroupBox();
            this.txtDevMsg2 = new System.Windows.Forms.TextBox();
            this.txtDevMsg1 = new System.Windows.Forms.TextBox();
            this.grp_Param = new System.Windows.Forms.GroupBox();
            this.chkNormalOn = new System.Windows.Forms.CheckBox();
            this.chkDrill = new System.Windows.Forms.CheckBox();
            this.chkDisable = new System.Windows.Forms.CheckBox();
            this.chkPreSig = new System.Windows.Forms.CheckBox();
            this.grp_TimeSet = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.nudDelay = new NumericUpDownEx();
            this.nudSoak = new NumericUpDownEx();
            this.lbl_DelayTime = new System.Windows.Forms.Label();
            this.lbl_SoakTime = new System.Windows.Forms.Label();
            this.grp_Class = new System.Windows.Forms.GroupBox();
            this.cmbClass = new System.Windows.Forms.ComboBox();
            this.Classification = new System.Windows.Forms.Label();
            this.tbp_Mapp = new System.Windows.Forms.TabPage();
            this.grp_ActZone = new System.Windows.Forms.GroupBox();
            this.nudActZone14 = new NumericUpDownEx3();
            this.nudActZone7 = new NumericUpDownEx3();
            this.nudActZone13 = new NumericUpDownEx3();
            this.nudActZone6 = new NumericUpDownEx3();
            this.nudActZone12 = new NumericUpDownEx3();
            this.nudActZone5 = new NumericUpDownEx3();
            this.nudActZone11 = new NumericUpDownEx3();
            this.nudActZone4 = new NumericUpDownEx3();
            this.nudActZone10 = new NumericUpDownEx3();
            this.nudActZone3 = new NumericUpDownEx3();
            this.chkActZone14 = new System.Windows.Forms.CheckBox();
            this.chkActZone7 = new System.Windows.Forms.CheckBox();
            this.nudActZone9 = new NumericUpDownEx3();
            this.nudActZone2 = new NumericUpDownEx3();
            this.chkActZone13 = new System.Windows.Forms.CheckBox();
            this.chkActZone6 = new System.Windows.Forms.CheckBox();
            this.chkActZone12 = new System.Windows.Forms.CheckBox();
            this.chkActZone5 = new System.Windows.Forms.CheckBox();
            this.chkActZone11 = new System.Windows.Forms.CheckBox();
            this.chkActZone4 = new System.Windows.Forms.CheckBox();
            this.nudActZone8 = new NumericUpDownEx3();
            this.nudActZone1 = new NumericUpDownEx3();
            this.chkActZone10 = new System.Windows.Forms.CheckBox();
            this.chkActZone3 = new System.Windows.Forms.CheckBox();
            this.chkActZone9 = new System.Windows.Forms.CheckBox();
            this.chkActZone2 = new System.Windows.Forms.CheckBox();
            this.chkActZone8 = new System.Windows.Forms.CheckBox();
            this.chkActZone1 = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tab_DevSet.SuspendLayout();
            this.tbp_Prop.SuspendLayout();
            this.grp_DevMsg.SuspendLayout();
            this.grp_Param.SuspendLayout();
            this.grp_TimeSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoak)).BeginInit();
            this.grp_Class.SuspendLayout();
            this.tbp_Mapp.SuspendLayout();
            this.grp_ActZone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone1)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_DevSet
            // 
            this.tab_DevSet.Controls.Add(this.tbp_Prop);
            this.tab_DevSet.Controls.Add(this.tbp_Mapp);
            this.tab_DevSet.Location = new System.Drawing.Point(12, 15);
            this.tab_DevSet.Name = "tab_DevSet";
            this.tab_DevSet.SelectedIndex = 0;
            this.tab_DevSet.Size = new System.Drawing.Size(695, 263);
            this.tab_DevSet.TabIndex = 0;
            // 
            // tbp_Prop
            // 
            this.tbp_Prop.Controls.Add(this.grp_DevMsg);
            this.tbp_Prop.Controls.Add(this.grp_Param);
            this.tbp_Prop.Controls.Add(this.grp_TimeSet);
            this.tbp_Prop.Controls.Add(this.grp_Class);
            this.tbp_Prop.Location = new System.Drawing.Point(4, 21);
            this.tbp_Prop.Name = "tbp_Prop";
            this.tbp_Prop.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Prop.Size = new System.Drawing.Size(687, 238);
            this.tbp_Prop.TabIndex = 0;
            this.tbp_Prop.Text = "Properties";
            this.tbp_Prop.UseVisualStyleBackColor = true;
            // 
            // grp_DevMsg
            // 
            this.grp_DevMsg.Controls.Add(this.txtDevMsg2);
            this.grp_DevMsg.Controls.Add(this.txtDevMsg1);
            this.grp_DevMsg.Location = new System.Drawing.Point(342, 17);
            this.grp_DevMsg.Name = "grp_DevMsg";
            this.grp_DevMsg.Size = new System.Drawing.Size(320, 77);
            this.grp_DevMsg.TabIndex = 2;
            this.grp_DevMsg.TabStop = false;
            this.grp_DevMsg.Text = "User Custom Message";
            // 
            // txtDevMsg2
            // 
            this.txtDevMsg2.Enabled = false;
            this.txtDevMsg2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDevMsg2.Location = new System.Drawing.Point(21, 44);
            this.txtDevMsg2.MaxLength = 20;
            this.txtDevMsg2.Name = "txtDevMsg2";
            this.txtDevMsg2.Size = new System.Drawing.Size(287, 19);
            this.txtDevMsg2.TabIndex = 1;
            // 
            // txtDevMsg1
            // 
            this.txtDevMsg1.Enabled = false;
            this.txtDevMsg1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDevMsg1.Location = new System.Drawing.Point(21, 19);
            this.txtDevMsg1.MaxLength = 20;
            this.txtDevMsg1.Name = "txtDevMsg1";
            this.txtDevMsg1.Size = new System.Drawing.Size(287, 19);
            this.txtDevMsg1.TabIndex = 0;
            // 
            // grp_Param
            // 
            this.grp_Param.Controls.Add(this.chkNormalOn);
            this.grp_Param.Controls.Add(this.chkDrill);
            this.grp_Param.Controls.Add(this.chkDisable);
            this.grp_Param.Controls.Add(this.chkPreSig);
            this.grp_Param.Location = new System.Drawing.Point(342, 100);
            this.grp_Param.Name = "grp_Param";
            this.grp_Param.Size = new System.Drawing.Size(320, 106);
            this.grp_Param.TabIndex = 3;
            this.grp_Param.TabStop = false;
            this.grp_Param.Text = "Parameter";
            // 
            // chkNormalOn
            // 
            this.chkNormalOn.AutoSize = true;
            this.chkNormalOn.Enabled = false;
            this.chkNormalOn.Location = new System.Drawing.Point(20, 22);
            this.chkNormalOn.Name = "chkNormalOn";
            this.chkNormalOn.Size = new System.Drawing.Size(80, 16);
            this.chkNormalOn.TabIndex = 0;
            this.chkNormalOn.Text = "Normal ON";
            this.chkNormalOn.UseVisualStyleBackColor = true;
            // 
            // chkDrill
            // 
            this.chkDrill.AutoSize = true;
            this.chkDrill.Enabled = false;
            this.chkDrill.Location = new System.Drawing.Point(20, 41);
            this.chkDrill.Name = "chkDrill";
            this.chkDrill.Size = new System.Drawing.Size(45, 16);
            this.chkDrill.TabIndex = 1;
            this.chkDrill.Text = "Drill";
            this.chkDrill.UseVisualStyleBackColor = true;
            // 
            // chkDisable
            // 
            this.chkDisable.AutoSize = true;
            this.chkDisable.Enabled = false;
            this.chkDisable.Location = new System.Drawing.Point(20, 79);
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.Size = new System.Drawing.Size(101, 16);
            this.chkDisable.TabIndex = 3;
            this.chkDisable.Text = "Device Bypass";
            this.chkDisable.UseVisualStyleBackColor = true;
            // 
            // chkPreSig
            // 
            this.chkPreSig.AutoSize = true;
            this.chkPreSig.Enabled = false;
            this.chkPreSig.Location = new System.Drawing.Point(20, 60);
            this.chkPreSig.Name = "chkPreSig";
            this.chkPreSig.Size = new System.Drawing.Size(108, 16);
            this.chkPreSig.TabIndex = 2;
            this.chkPreSig.Text = "Pre-Signal(PAS)";
            this.chkPreSig.UseVisualStyleBackColor = true;
            // 
            // grp_TimeSet
            // 
            this.grp_TimeSet.Controls.Add(this.label1);
            this.grp_TimeSet.Controls.Add(this.label36);
            this.grp_TimeSet.Controls.Add(this.nudDelay);
            this.grp_TimeSet.Controls.Add(this.nudSoak);
            this.grp_TimeSet.Controls.Add(this.lbl_DelayTime);
            this.grp_TimeSet.Controls.Add(this.lbl_SoakTime);
            this.grp_TimeSet.Location = new System.Drawing.Point(12, 100);
            this.grp_TimeSet.Name = "grp_TimeSet";
            this.grp_TimeSet.Size = new System.Drawing.Size(320, 106);
            this.grp_TimeSet.TabIndex = 1;
            this.grp_TimeSet.TabStop = false;
            this.grp_TimeSet.Text = "Time Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(200, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "(sec.)";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(200, 30);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(33, 12);
            this.label36.TabIndex = 31;
            this.label36.Text = "(sec.)";
            // 
            // nudDelay
            // 
            this.nudDelay.Enabled = false;
            this.nudDelay.InputList = null;
            this.nudDelay.Location = new System.Drawing.Point(122, 50);
            this.nudDelay.Name = "nudDelay";
            this.nudDelay.Size = new System.Drawing.Size(74, 19);
            this.nudDelay.TabIndex = 1;
            this.nudDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudSoak
            // 
            this.nudSoak.Enabled = false;
            this.nudSoak.InputList = null;
            this.nudSoak.Location = new System.Drawing.Point(122, 25);
            this.nudSoak.Name = "nudSoak";
            this.nudSoak.Size = new System.Drawing.Size(74, 19);
            this.nudSoak.TabIndex = 0;
            this.nudSoak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl_DelayTime
            // 
            this.lbl_DelayTime.AutoSize = true;
            this.lbl_DelayTime.Location = new System.Drawing.Point(48, 53);
            this.lbl_DelayTime.Name = "lbl_DelayTime";
            this.lbl_DelayTime.Size = new System.Drawing.Size(63, 12);
            this.lbl_DelayTime.TabIndex = 3;
            this.lbl_DelayTime.Text = "Delay Time";
            // 
            // lbl_SoakTime
            // 
            this.lbl_SoakTime.AutoSize = true;
            this.lbl_SoakTime.Location = new System.Drawing.Point(52, 28);
            this.lbl_SoakTime.Name = "lbl_SoakTime";
            this.lbl_SoakTime.Size = new System.Drawing.Size(59, 12);
            this.lbl_SoakTime.TabIndex = 2;
            this.lbl_SoakTime.Text = "Soak Time";
            // 
            // grp_Class
            // 
            this.grp_Class.Controls.Add(this.cmbClass);
            this.grp_Class.Controls.Add(this.Classification);
            this.grp_Class.Location = new System.Drawing.Point(12, 17);
            this.grp_Class.Name = "grp_Class";
            this.grp_Class.Size = new System.Drawing.Size(320, 77);
            this.grp_Class.TabIndex = 0;
            this.grp_Class.TabStop = false;
            // 
            // cmbClass
            // 
            this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Items.AddRange(new object[] {
            "Bell Circuit",
            "Horn Circuit",
            "Strobe Circuit",
            "Audible Circuit",
            "Speaker Circuit",
            "Release End Bell",
            "Release Circuit",
            "Release Auddible",
            "Telephone",
            "Relay",
            "Power Shutdown",
            "HVAC Shutdown",
            "FAN Shutdown",
            "Release Form C",
            "Fire Alarm Status",
            "Trouble Status",
            "Supervisory Status",
            "Disable Status",
            "System Reset Status",
            "Silence Status",
            "Drill Status",
            "Main Power Fault",
            "Standby Power Fault",
            "Blank1 (aaaaaaaaaaa)"});
            this.cmbClass.Location = new System.Drawing.Point(122, 19);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Size = new System.Drawing.Size(181, 20);
            this.cmbClass.TabIndex = 0;
            this.cmbClass.SelectionChangeCommitted += new System.EventHandler(this.cmbClass_SelectionChangeCommitted);
            this.cmbClass.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // Classification
            // 
            this.Classification.AutoSize = true;
            this.Classification.Location = new System.Drawing.Point(36, 23);
            this.Classification.Name = "Classification";
            this.Classification.Size = new System.Drawing.Size(75, 12);
            this.Classification.TabIndex = 0;
            this.Classification.Text = "Classification";
            // 
            // tbp_Mapp
            // 
            this.tbp_Mapp.Controls.Add(this.grp_ActZone);
            this.tbp_Mapp.Location = new System.Drawing.Point(4, 21);
            this.tbp_Mapp.Name = "tbp_Mapp";
            this.tbp_Mapp.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Mapp.Size = new System.Drawing.Size(687, 238);
            this.tbp_Mapp.TabIndex = 1;
            this.tbp_Mapp.Text = "Mapping";
            this.tbp_Mapp.UseVisualStyleBackColor = true;
            // 
            // grp_ActZone
            // 
            this.grp_ActZone.Controls.Add(this.nudActZone14);
            this.grp_ActZone.Controls.Add(this.nudActZone7);
            this.grp_ActZone.Controls.Add(this.nudActZone13);
            this.grp_ActZone.Controls.Add(this.nudActZone6);
            this.grp_ActZone.Controls.Add(this.nudActZone12);
            this.grp_ActZone.Controls.Add(this.nudActZone5);
            this.grp_ActZone.Controls.Add(this.nudActZone11);
            this.grp_ActZone.Controls.Add(this.nudActZone4);
            this.grp_ActZone.Controls.Add(this.nudActZone10);
            this.grp_ActZone.Controls.Add(this.nudActZone3);
            this.grp_ActZone.Controls.Add(this.chkActZone14);
            this.grp_ActZone.Controls.Add(this.chkActZone7);
            this.grp_ActZone.Controls.Add(this.nudActZone9);
            this.grp_ActZone.Controls.Add(this.nudActZone2);
            this.grp_ActZone.Controls.Add(this.chkActZone13);
            this.grp_ActZone.Controls.Add(this.chkActZone6);
            this.grp_ActZone.Controls.Add(this.chkActZone12);
            this.grp_ActZone.Controls.Add(this.chkActZone5);
            this.grp_ActZone.Controls.Add(this.chkActZone11);
            this.grp_ActZone.Controls.Add(this.chkActZone4);
            this.grp_ActZone.Controls.Add(this.nudActZone8);
            this.grp_ActZone.Controls.Add(this.nudActZone1);
            this.grp_ActZone.Controls.Add(this.chkActZone10);
            this.grp_ActZone.Controls.Add(this.chkActZone3);
            this.grp_ActZone.Controls.Add(this.chkActZone9);
            this.grp_ActZone.Controls.Add(this.chkActZone2);
            this.grp_ActZone.Controls.Add(this.chkActZone8);
            this.grp_ActZone.Controls.Add(this.chkActZone1);
            this.grp_ActZone.Location = new System.Drawing.Point(15, 16);
            this.grp_ActZone.Name = "grp_ActZone";
            this.grp_ActZone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grp_ActZone.Size = new System.Drawing.Size(269, 208);
            this.grp_ActZone.TabIndex = 0;
            this.grp_ActZone.TabStop = false;
            this.grp_ActZone.Text = "Active Zones[ 000-999 (Z000-Z999)]";
            // 
            // nudActZone14
            // 
            this.nudActZone14.Enabled = false;
            this.nudActZone14.Location = new System.Drawing.Point(184, 172);
            this.nudActZone14.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone14.Name = "nudActZone14";
            this.nudActZone14.Size = new System.Drawing.Size(66, 19);
            this.nudActZone14.TabIndex = 27;
            this.nudActZone14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone14.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone7
            // 
            this.nudActZone7.Enabled = false;
            this.nudActZone7.Location = new System.Drawing.Point(54, 172);
            this.nudActZone7.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone7.Name = "nudActZone7";
            this.nudActZone7.Size = new System.Drawing.Size(66, 19);
            this.nudActZone7.TabIndex = 13;
            this.nudActZone7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone13
            // 
            this.nudActZone13.Enabled = false;
            this.nudActZone13.Location = new System.Drawing.Point(184, 148);
            this.nudActZone13.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone13.Name = "nudActZone13";
            this.nudActZone13.Size = new System.Drawing.Size(66, 19);
            this.nudActZone13.TabIndex = 25;
            this.nudActZone13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone13.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone6
            // 
            this.nudActZone6.Enabled = false;
            this.nudActZone6.Location = new System.Drawing.Point(54, 148);
            this.nudActZone6.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone6.Name = "nudActZone6";
            this.nudActZone6.Size = new System.Drawing.Size(66, 19);
            this.nudActZone6.TabIndex = 11;
            this.nudActZone6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone12
            // 
            this.nudActZone12.Enabled = false;
            this.nudActZone12.Location = new System.Drawing.Point(184, 124);
            this.nudActZone12.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone12.Name = "nudActZone12";
            this.nudActZone12.Size = new System.Drawing.Size(66, 19);
            this.nudActZone12.TabIndex = 23;
            this.nudActZone12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone12.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone5
            // 
            this.nudActZone5.Enabled = false;
            this.nudActZone5.Location = new System.Drawing.Point(54, 124);
            this.nudActZone5.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone5.Name = "nudActZone5";
            this.nudActZone5.Size = new System.Drawing.Size(66, 19);
            this.nudActZone5.TabIndex = 9;
            this.nudActZone5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone11
            // 
            this.nudActZone11.Enabled = false;
            this.nudActZone11.Location = new System.Drawing.Point(184, 100);
            this.nudActZone11.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone11.Name = "nudActZone11";
            this.nudActZone11.Size = new System.Drawing.Size(66, 19);
            this.nudActZone11.TabIndex = 21;
            this.nudActZone11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone11.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone4
            // 
            this.nudActZone4.Enabled = false;
            this.nudActZone4.Location = new System.Drawing.Point(54, 100);
            this.nudActZone4.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone4.Name = "nudActZone4";
            this.nudActZone4.Size = new System.Drawing.Size(66, 19);
            this.nudActZone4.TabIndex = 7;
            this.nudActZone4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone10
            // 
            this.nudActZone10.Enabled = false;
            this.nudActZone10.Location = new System.Drawing.Point(184, 76);
            this.nudActZone10.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone10.Name = "nudActZone10";
            this.nudActZone10.Size = new System.Drawing.Size(66, 19);
            this.nudActZone10.TabIndex = 19;
            this.nudActZone10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone10.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone3
            // 
            this.nudActZone3.Enabled = false;
            this.nudActZone3.Location = new System.Drawing.Point(54, 76);
            this.nudActZone3.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone3.Name = "nudActZone3";
            this.nudActZone3.Size = new System.Drawing.Size(66, 19);
            this.nudActZone3.TabIndex = 5;
            this.nudActZone3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkActZone14
            // 
            this.chkActZone14.AutoSize = true;
            this.chkActZone14.Enabled = false;
            this.chkActZone14.Location = new System.Drawing.Point(148, 173);
            this.chkActZone14.Name = "chkActZone14";
            this.chkActZone14.Size = new System.Drawing.Size(36, 16);
            this.chkActZone14.TabIndex = 26;
            this.chkActZone14.Text = "14";
            this.chkActZone14.UseVisualStyleBackColor = true;
            this.chkActZone14.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone7
            // 
            this.chkActZone7.AutoSize = true;
            this.chkActZone7.Enabled = false;
            this.chkActZone7.Location = new System.Drawing.Point(20, 173);
            this.chkActZone7.Name = "chkActZone7";
            this.chkActZone7.Size = new System.Drawing.Size(30, 16);
            this.chkActZone7.TabIndex = 12;
            this.chkActZone7.Text = "7";
            this.chkActZone7.UseVisualStyleBackColor = true;
            this.chkActZone7.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // nudActZone9
            // 
            this.nudActZone9.Enabled = false;
            this.nudActZone9.Location = new System.Drawing.Point(184, 52);
            this.nudActZone9.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone9.Name = "nudActZone9";
            this.nudActZone9.Size = new System.Drawing.Size(66, 19);
            this.nudActZone9.TabIndex = 17;
            this.nudActZone9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone9.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone2
            // 
            this.nudActZone2.Enabled = false;
            this.nudActZone2.Location = new System.Drawing.Point(54, 52);
            this.nudActZone2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone2.Name = "nudActZone2";
            this.nudActZone2.Size = new System.Drawing.Size(66, 19);
            this.nudActZone2.TabIndex = 3;
            this.nudActZone2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkActZone13
            // 
            this.chkActZone13.AutoSize = true;
            this.chkActZone13.Enabled = false;
            this.chkActZone13.Location = new System.Drawing.Point(148, 149);
            this.chkActZone13.Name = "chkActZone13";
            this.chkActZone13.Size = new System.Drawing.Size(36, 16);
            this.chkActZone13.TabIndex = 24;
            this.chkActZone13.Text = "13";
            this.chkActZone13.UseVisualStyleBackColor = true;
            this.chkActZone13.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone6
            // 
            this.chkActZone6.AutoSize = true;
            this.chkActZone6.Enabled = false;
            this.chkActZone6.Location = new System.Drawing.Point(20, 149);
            this.chkActZone6.Name = "chkActZone6";
            this.chkActZone6.Size = new System.Drawing.Size(30, 16);
            this.chkActZone6.TabIndex = 10;
            this.chkActZone6.Text = "6";
            this.chkActZone6.UseVisualStyleBackColor = true;
            this.chkActZone6.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone12
            // 
            this.chkActZone12.AutoSize = true;
            this.chkActZone12.Enabled = false;
            this.chkActZone12.Location = new System.Drawing.Point(148, 125);
            this.chkActZone12.Name = "chkActZone12";
            this.chkActZone12.Size = new System.Drawing.Size(36, 16);
            this.chkActZone12.TabIndex = 22;
            this.chkActZone12.Text = "12";
            this.chkActZone12.UseVisualStyleBackColor = true;
            this.chkActZone12.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone5
            // 
            this.chkActZone5.AutoSize = true;
            this.chkActZone5.Enabled = false;
            this.chkActZone5.Location = new System.Drawing.Point(20, 125);
            this.chkActZone5.Name = "chkActZone5";
            this.chkActZone5.Size = new System.Drawing.Size(30, 16);
            this.chkActZone5.TabIndex = 8;
            this.chkActZone5.Text = "5";
            this.chkActZone5.UseVisualStyleBackColor = true;
            this.chkActZone5.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone11
            // 
            this.chkActZone11.AutoSize = true;
            this.chkActZone11.Enabled = false;
            this.chkActZone11.Location = new System.Drawing.Point(148, 101);
            this.chkActZone11.Name = "chkActZone11";
            this.chkActZone11.Size = new System.Drawing.Size(36, 16);
            this.chkActZone11.TabIndex = 20;
            this.chkActZone11.Text = "11";
            this.chkActZone11.UseVisualStyleBackColor = true;
            this.chkActZone11.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone4
            // 
            this.chkActZone4.AutoSize = true;
            this.chkActZone4.Enabled = false;
            this.chkActZone4.Location = new System.Drawing.Point(20, 101);
            this.chkActZone4.Name = "chkActZone4";
            this.chkActZone4.Size = new System.Drawing.Size(30, 16);
            this.chkActZone4.TabIndex = 6;
            this.chkActZone4.Text = "4";
            this.chkActZone4.UseVisualStyleBackColor = true;
            this.chkActZone4.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // nudActZone8
            // 
            this.nudActZone8.Enabled = false;
            this.nudActZone8.Location = new System.Drawing.Point(184, 28);
            this.nudActZone8.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone8.Name = "nudActZone8";
            this.nudActZone8.Size = new System.Drawing.Size(66, 19);
            this.nudActZone8.TabIndex = 15;
            this.nudActZone8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone8.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudActZone1
            // 
            this.nudActZone1.Enabled = false;
            this.nudActZone1.Location = new System.Drawing.Point(54, 28);
            this.nudActZone1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudActZone1.Name = "nudActZone1";
            this.nudActZone1.Size = new System.Drawing.Size(66, 19);
            this.nudActZone1.TabIndex = 1;
            this.nudActZone1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudActZone1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkActZone10
            // 
            this.chkActZone10.AutoSize = true;
            this.chkActZone10.Enabled = false;
            this.chkActZone10.Location = new System.Drawing.Point(148, 77);
            this.chkActZone10.Name = "chkActZone10";
            this.chkActZone10.Size = new System.Drawing.Size(36, 16);
            this.chkActZone10.TabIndex = 18;
            this.chkActZone10.Text = "10";
            this.chkActZone10.UseVisualStyleBackColor = true;
            this.chkActZone10.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone3
            // 
            this.chkActZone3.AutoSize = true;
            this.chkActZone3.Enabled = false;
            this.chkActZone3.Location = new System.Drawing.Point(20, 77);
            this.chkActZone3.Name = "chkActZone3";
            this.chkActZone3.Size = new System.Drawing.Size(30, 16);
            this.chkActZone3.TabIndex = 4;
            this.chkActZone3.Text = "3";
            this.chkActZone3.UseVisualStyleBackColor = true;
            this.chkActZone3.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone9
            // 
            this.chkActZone9.AutoSize = true;
            this.chkActZone9.Enabled = false;
            this.chkActZone9.Location = new System.Drawing.Point(148, 53);
            this.chkActZone9.Name = "chkActZone9";
            this.chkActZone9.Size = new System.Drawing.Size(30, 16);
            this.chkActZone9.TabIndex = 16;
            this.chkActZone9.Text = "9";
            this.chkActZone9.UseVisualStyleBackColor = true;
            this.chkActZone9.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone2
            // 
            this.chkActZone2.AutoSize = true;
            this.chkActZone2.Enabled = false;
            this.chkActZone2.Location = new System.Drawing.Point(20, 53);
            this.chkActZone2.Name = "chkActZone2";
            this.chkActZone2.Size = new System.Drawing.Size(30, 16);
            this.chkActZone2.TabIndex = 2;
            this.chkActZone2.Text = "2";
            this.chkActZone2.UseVisualStyleBackColor = true;
            this.chkActZone2.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone8
            // 
            this.chkActZone8.AutoSize = true;
            this.chkActZone8.Enabled = false;
            this.chkActZone8.Location = new System.Drawing.Point(148, 29);
            this.chkActZone8.Name = "chkActZone8";
            this.chkActZone8.Size = new System.Drawing.Size(30, 16);
            this.chkActZone8.TabIndex = 14;
            this.chkActZone8.Text = "8";
            this.chkActZone8.UseVisualStyleBackColor = true;
            this.chkActZone8.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // chkActZone1
            // 
            this.chkActZone1.AutoSize = true;
            this.chkActZone1.Enabled = false;
            this.chkActZone1.Location = new System.Drawing.Point(20, 29);
            this.chkActZone1.Name = "chkActZone1";
            this.chkActZone1.Size = new System.Drawing.Size(30, 16);
            this.chkActZone1.TabIndex = 0;
            this.chkActZone1.Text = "1";
            this.chkActZone1.UseVisualStyleBackColor = true;
            this.chkActZone1.CheckedChanged += new System.EventHandler(this.chkActZone1_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(608, 287);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(508, 287);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(94, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FDlgDevSetPfc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(717, 322);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tab_DevSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDlgDevSetPfc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Setting Address 0001 (PFC NAC1)";
            this.Load += new System.EventHandler(this.FDlgDevSetPfc_Load);
            this.tab_DevSet.ResumeLayout(false);
            this.tbp_Prop.ResumeLayout(false);
            this.grp_DevMsg.ResumeLayout(false);
            this.grp_DevMsg.PerformLayout();
            this.grp_Param.ResumeLayout(false);
            this.grp_Param.PerformLayout();
            this.grp_TimeSet.ResumeLayout(false);
            this.grp_TimeSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoak)).EndInit();
            this.grp_Class.ResumeLayout(false);
            this.grp_Class.PerformLayout();
            this.tbp_Mapp.ResumeLayout(false);
            this.grp_ActZone.ResumeLayout(false);
            this.grp_ActZone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActZone1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tab_DevSet;
        private System.Windows.Forms.TabPage tbp_Prop;
        private System.Windows.Forms.GroupBox grp_DevMsg;
        private System.Windows.Forms.TextBox txtDevMsg2;
        private System.Windows.Forms.TextBox txtDevMsg1;
        private System.Windows.Forms.GroupBox grp_Param;
        private System.Windows.Forms.CheckBox chkDrill;
        private System.Windows.Forms.CheckBox chkDisable;
        private System.Windows.Forms.CheckBox chkPreSig;
        private System.Windows.Forms.GroupBox grp_TimeSet;
        private NumericUpDownEx nudDelay;
        private NumericUpDownEx nudSoak;
        private System.Windows.Forms.Label lbl_DelayTime;
        private System.Windows.Forms.Label lbl_SoakTime;
        private System.Windows.Forms.GroupBox grp_Class;
        private System.Windows.Forms.ComboBox cmbClass;
        private System.Windows.Forms.Label Classification;
        private System.Windows.Forms.TabPage tbp_Mapp;
        private System.Windows.Forms.GroupBox grp_ActZone;
        private NumericUpDownEx3 nudActZone14;
        private NumericUpDownEx3 nudActZone7;
        private NumericUpDownEx3 nudActZone13;
        private NumericUpDownEx3 nudActZone6;
        private NumericUpDownEx3 nudActZone12;
        private NumericUpDownEx3 nudActZone5;
        private NumericUpDownEx3 nudActZone11;
        private NumericUpDownEx3 nudActZone4;
        private NumericUpDownEx3 nudActZone10;
        private NumericUpDownEx3 nudActZone3;
        private System.Windows.Forms.CheckBox chkActZone14;
        private System.Windows.Forms.CheckBox chkActZone7;
        private NumericUpDownEx3 nudActZone9;
        private NumericUpDownEx3 nudActZone2;
        private System.Windows.Forms.CheckBox chkActZone13;
        private System.Windows.Forms.CheckBox chkActZone6;
        private System.Windows.Forms.CheckBox chkActZone12;
        private System.Windows.Forms.CheckBox chkActZone5;
        private System.Windows.Forms.CheckBox chkActZone11;
        private System.Windows.Forms.CheckBox chkActZone4;
        private NumericUpDownEx3 nudActZone8;
        private NumericUpDownEx3 nudActZone1;
        private System.Windows.Forms.CheckBox chkActZone10;
        private System.Windows.Forms.CheckBox chkActZone3;
        private System.Windows.Forms.CheckBox chkActZone9;
        private System.Windows.Forms.CheckBox chkActZone2;
        private System.Windows.Forms.CheckBox chkActZone8;
        private System.Windows.Forms.CheckBox chkActZone1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Label label36;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkNormalOn;
    }
}
