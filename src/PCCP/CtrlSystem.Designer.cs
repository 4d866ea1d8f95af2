using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCCP
{
	public partial class CtrlSystem
	{
        private void InitializeComponent()
        {
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPageFile = new System.Windows.Forms.TabPage();
            this.grpFileVersion = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtChange = new System.Windows.Forms.TextBox();
            this.txtCreation = new System.Windows.Forms.TextBox();
            this.txtJobName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.grpPFCSet = new System.Windows.Forms.GroupBox();
            this.txtStandbyMsg2 = new System.Windows.Forms.TextBox();
            this.cmbMainPower = new PCCP.ComboBoxEx();
            this.txtStandbyMsg1 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbTwoStageTime = new PCCP.ComboBoxEx();
            this.chkVerification = new System.Windows.Forms.CheckBox();
            this.chkFutureUse = new System.Windows.Forms.CheckBox();
            this.nudAutoSilence = new PCCP.NumericUpDownEx();
            this.nudPasTime = new PCCP.NumericUpDownEx3();
            this.nudPreSignal = new PCCP.NumericUpDownEx();
            this.chkVerifyBuzzer = new System.Windows.Forms.CheckBox();
            this.chkPreAlarm = new System.Windows.Forms.CheckBox();
            this.chkAutoSilence = new System.Windows.Forms.CheckBox();
            this.chkPasTime = new System.Windows.Forms.CheckBox();
            this.chkPreSignal = new System.Windows.Forms.CheckBox();
            this.nudInhibitTime = new PCCP.NumericUpDownEx();
            this.cmbOutputStyle = new PCCP.ComboBoxEx();
            this.cmbSynchroSetting = new PCCP.ComboBoxEx();
            this.cmbLoopStyle = new PCCP.ComboBoxEx();
            this.cmbAbortType = new PCCP.ComboBoxEx();
            this.cmb2ndStageCode = new PCCP.ComboBoxEx();
            this.cmb1stStageCode = new PCCP.ComboBoxEx();
            this.cmbNACCodeType = new PCCP.ComboBoxEx();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.grpLocalSet = new System.Windows.Forms.GroupBox();
            this.cmbDateFormat = new PCCP.ComboBoxEx();
            this.label46 = new System.Windows.Forms.Label();
            this.cmbUnitType = new PCCP.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageBlank = new System.Windows.Forms.TabPage();
            this.ctrlBlank8 = new PCCP.CtrlBlank();
            this.ctrlBlank7 = new PCCP.CtrlBlank();
            this.ctrlBlank6 = new PCCP.CtrlBlank();
            this.ctrlBlank5 = new PCCP.CtrlBlank();
            this.ctrlBlank4 = new PCCP.CtrlBlank();
            this.ctrlBlank3 = new PCCP.CtrlBlank();
            this.ctrlBlank2 = new PCCP.CtrlBlank();
            this.ctrlBlank1 = new PCCP.CtrlBlank();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPageCross = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabCrossZone = new System.Windows.Forms.TabControl();
            this.pagCross1 = new System.Windows.Forms.TabPage();
            this.ctrlCross10 = new PCCP.CtrlCross();
            this.ctrlCross9 = new PCCP.CtrlCross();
            this.ctrlCross8 = new PCCP.CtrlCross();
            this.ctrlCross7 = new PCCP.CtrlCross();
            this.ctrlCross6 = new PCCP.CtrlCross();
            this.ctrlCross5 = new PCCP.CtrlCross();
            this.ctrlCross4 = new PCCP.CtrlCross();
            this.ctrlCross3 = new PCCP.CtrlCross();
            this.ctrlCross2 = new PCCP.CtrlCross();
            this.ctrlCross1 = new PCCP.CtrlCross();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pagCross2 = new System.Windows.Forms.TabPage();
            this.ctrlCross11 = new PCCP.CtrlCross();
            this.ctrlCross12 = new PCCP.CtrlCross();
            this.ctrlCross13 = new PCCP.CtrlCross();
            this.ctrlCross14 = new PCCP.CtrlCross();
            this.ctrlCross15 = new PCCP.CtrlCross();
            this.ctrlCross16 = new PCCP.CtrlCross();
            this.ctrlCross17 = new PCCP.CtrlCross();
            this.ctrlCross18 = new PCCP.CtrlCross();
            this.ctrlCross19 = new PCCP.CtrlCross();
            this.ctrlCross20 = new PCCP.CtrlCross();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.pagCross3 = new System.Windows.Forms.TabPage();
            this.ctrlCross21 = new PCCP.CtrlCross();
            this.ctrlCross22 = new PCCP.CtrlCross();
            this.ctrlCross23 = new PCCP.CtrlCross();
            this.ctrlCross24 = new PCCP.CtrlCross();
            this.ctrlCross25 = new PCCP.CtrlCross();
            this.ctrlCross26 = new PCCP.CtrlCross();
            this.ctrlCross27 = new PCCP.CtrlCross();
            this.ctrlCross28 = new PCCP.CtrlCross();
            this.ctrlCross29 = new PCCP.CtrlCross();
            this.ctrlCross30 = new PCCP.CtrlCross();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.pagCross4 = new System.Windows.Forms.TabPage();
            this.ctrlCross31 = new PCCP.CtrlCross();
            this.ctrlCross32 = new PCCP.CtrlCross();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.tabPageCount = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabCountZone = new System.Windows.Forms.TabControl();
            this.pagCount1 = new System.Windows.Forms.TabPage();
            this.ctrlCount10 = new PCCP.CtrlCount();
            this.ctrlCount9 = new PCCP.CtrlCount();
            this.ctrlCount8 = new PCCP.CtrlCount();
            this.ctrlCount7 = new PCCP.CtrlCount();
            this.ctrlCount6 = new PCCP.CtrlCount();
            this.ctrlCount5 = new PCCP.CtrlCount();
            this.ctrlCount4 = new PCCP.CtrlCount();
            this.ctrlCount3 = new PCCP.CtrlCount();
            this.ctrlCount2 = new PCCP.CtrlCount();
            this.ctrlCount1 = new PCCP.CtrlCount();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pagCount2 = new System.Windows.Forms.TabPage();
            this.ctrlCount20 = new PCCP.CtrlCount();
            this.ctrlCount19 = new PCCP.CtrlCount();
            this.ctrlCount18 = new PCCP.CtrlCount();
            this.ctrlCount17 = new PCCP.CtrlCount();
            this.ctrlCount16 = new PCCP.CtrlCount();
            this.ctrlCount15 = new PCCP.CtrlCount();
            this.ctrlCount14 = new PCCP.CtrlCount();
            this.ctrlCount13 = new PCCP.CtrlCount();
            this.ctrlCount12 = new PCCP.CtrlCount();
            this.ctrlCount11 = new PCCP.CtrlCount();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.pagCount3 = new System.Windows.Forms.TabPage();
            this.ctrlCount30 = new PCCP.CtrlCount();
            this.ctrlCount29 = new PCCP.CtrlCount();
            this.ctrlCount28 = new PCCP.CtrlCount();
            this.ctrlCount27 = new PCCP.CtrlCount();
            this.ctrlCount26 = new PCCP.CtrlCount();
            this.ctrlCount25 = new PCCP.CtrlCount();
            this.ctrlCount24 = new PCCP.CtrlCount();
            this.ctrlCount23 = new PCCP.CtrlCount();
            this.ctrlCount22 = new PCCP.CtrlCount();
            this.ctrlCount21 = new PCCP.CtrlCount();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.pagCount4 = new System.Windows.Forms.TabPage();
            this.ctrlCount32 = new PCCP.CtrlCount();
            this.ctrlCount31 = new PCCP.CtrlCount();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.tabPageZone = new System.Windows.Forms.TabPage();
            this.lstZoneSetting = new PCCP.ListViewEx();
            this.colZoneNo = new System.Windows.Forms.ColumnHeader();
            this.colZoneAttribute = new System.Windows.Forms.ColumnHeader();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rdoZoneNoAttribute = new System.Windows.Forms.RadioButton();
            this.rdoZoneSuppression = new System.Windows.Forms.RadioButton();
            this.rdoZone120Pulse = new System.Windows.Forms.RadioButton();
            this.rdoZone60Pulse = new System.Windows.Forms.RadioButton();
            this.rdoZoneContinuous = new System.Windows.Forms.RadioButton();
            this.rdoZone2ndStage = new System.Windows.Forms.RadioButton();
            this.rdoZone1stStage = new System.Windows.Forms.RadioButton();
            this.rdoZoneSynchro = new System.Windows.Forms.RadioButton();
            this.rdoZoneNAC = new System.Windows.Forms.RadioButton();
            this.tabPageSchedule = new System.Windows.Forms.TabPage();
            this.grpDaylight = new System.Windows.Forms.GroupBox();
            this.chkDaylight = new System.Windows.Forms.CheckBox();
            this.dtpEndDay = new PCCP.DateTimePickerEx();
            this.label33 = new System.Windows.Forms.Label();
            this.dtpStartDay = new PCCP.DateTimePickerEx();
            this.grpHoliday = new System.Windows.Forms.GroupBox();
            this.ctrlHoliday20 = new PCCP.CtrlHoliday();
            this.ctrlHoliday19 = new PCCP.CtrlHoliday();
            this.ctrlHoliday18 = new PCCP.CtrlHoliday();
            this.ctrlHoliday17 = new PCCP.CtrlHoliday();
            this.ctrlHoliday16 = new PCCP.CtrlHoliday();
            this.ctrlHoliday15 = new PCCP.CtrlHoliday();
            this.ctrlHoliday14 = new PCCP.CtrlHoliday();
            this.ctrlHoliday13 = new PCCP.CtrlHoliday();
            this.ctrlHoliday12 = new PCCP.CtrlHoliday();
            this.ctrlHoliday11 = new PCCP.CtrlHoliday();
            this.ctrlHoliday10 = new PCCP.CtrlHoliday();
            this.ctrlHoliday9 = new PCCP.CtrlHoliday();
            this.ctrlHoliday8 = new PCCP.CtrlHoliday();
            this.ctrlHoliday7 = new PCCP.CtrlHoliday();
            this.ctrlHoliday6 = new PCCP.CtrlHoliday();
            this.ctrlHoliday5 = new PCCP.CtrlHoliday();
            this.ctrlHoliday4 = new PCCP.CtrlHoliday();
            this.ctrlHoliday3 = new PCCP.CtrlHoliday();
            this.ctrlHoliday2 = new PCCP.CtrlHoliday();
            this.ctrlHoliday1 = new PCCP.CtrlHoliday();
            this.grpNightMode = new System.Windows.Forms.GroupBox();
            this.chkHoliday = new System.Windows.Forms.CheckBox();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.chkWednesday = new System.Windows.Forms.CheckBox();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.grpDay = new System.Windows.Forms.GroupBox();
            this.dtpEndTime = new PCCP.DateTimePickerEx();
            this.dtpStartTime = new PCCP.DateTimePickerEx();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.tabPageUnit = new System.Windows.Forms.TabPage();
            this.grpUnit = new System.Windows.Forms.GroupBox();
            this.cmbAle3 = new PCCP.ComboBoxEx();
            this.cmbAle2 = new PCCP.ComboBoxEx();
            this.cmbAle1 = new PCCP.ComboBoxEx();
            this.chkAle3 = new System.Windows.Forms.CheckBox();
            this.chkAle2 = new System.Windows.Forms.CheckBox();
            this.chkAle1 = new System.Windows.Forms.CheckBox();
            this.tabPageAnn = new System.Windows.Forms.TabPage();
            this.lstAnnunciator = new PCCP.ListViewEx();
            this.colLineNo = new System.Windows.Forms.ColumnHeader();
            this.colLineID = new System.Windows.Forms.ColumnHeader();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rdoBaudRate2400 = new System.Windows.Forms.RadioButton();
            this.rdoBaudRate4800 = new System.Windows.Forms.RadioButton();
            this.rdoBaudRate9600 = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.nudUnit = new PCCP.NumericUpDownEx3();
            this.tabPageAux = new System.Windows.Forms.TabPage();
            this.lstAux = new PCCP.ListViewEx();
            this.colPower = new System.Windows.Forms.ColumnHeader();
            this.colClass = new System.Windows.Forms.ColumnHeader();
            this.colDevMsg = new System.Windows.Forms.ColumnHeader();
            this.colZone = new System.Windows.Forms.ColumnHeader();
            this.colSoak = new System.Windows.Forms.ColumnHeader();
            this.colDelay = new System.Windows.Forms.ColumnHeader();
            this.colDrill = new System.Windows.Forms.ColumnHeader();
            this.colPreSig = new System.Windows.Forms.ColumnHeader();
            this.colBypass = new System.Windows.Forms.ColumnHeader();
            this.tabPageDact = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbDactMode = new PCCP.ComboBoxEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbBypass = new PCCP.ComboBoxEx();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtPrefix2 = new PCCP.TextBoxEx();
            this.cmbMonitor2 = new PCCP.ComboBoxEx();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbLine2 = new PCCP.ComboBoxEx();
            this.label55 = new System.Windows.Forms.Label();
            this.cmbDetect = new PCCP.ComboBoxEx();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.txtPrefix1 = new PCCP.TextBoxEx();
            this.cmbMonitor1 = new PCCP.ComboBoxEx();
            this.label32 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cmbLine1 = new PCCP.ComboBoxEx();
            this.label37 = new System.Windows.Forms.Label();
            this.dtpCallSet2 = new PCCP.DateTimePickerEx();
            this.label44 = new System.Windows.Forms.Label();
            this.nudCallNum = new PCCP.NumericUpDownEx3();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lstDact = new PCCP.ListViewEx();
            this.colAccName = new System.Windows.Forms.ColumnHeader();
            this.colRptFmt = new System.Windows.Forms.ColumnHeader();
            this.colEvtTyp = new System.Windows.Forms.ColumnHeader();
            this.colNumRpt = new System.Windows.Forms.ColumnHeader();
            this.colRptTyp = new System.Windows.Forms.ColumnHeader();
            this.colRcvTyp = new System.Windows.Forms.ColumnHeader();
            this.colAccId = new System.Windows.Forms.ColumnHeader();
            this.colPhnNum1 = new System.Windows.Forms.ColumnHeader();
            this.colPhnNum2 = new System.Windows.Forms.ColumnHeader();
            this.btnPrm = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.chkComputer = new System.Windows.Forms.CheckBox();
            this.chkAccount2 = new System.Windows.Forms.CheckBox();
            this.tabMain.SuspendLayout();
            this.tabPageFile.SuspendLayout();
            this.grpFileVersion.SuspendLayout();
            this.tabPageSystem.SuspendLayout();
            this.grpPFCSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoSilence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPasTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInhibitTime)).BeginInit();
            this.grpLocalSet.SuspendLayout();
            this.tabPageBlank.SuspendLayout();
            this.tabPageCross.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabCrossZone.SuspendLayout();
            this.pagCross1.SuspendLayout();
            this.pagCross2.SuspendLayout();
            this.pagCross3.SuspendLayout();
            this.pagCross4.SuspendLayout();
            this.tabPageCount.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabCountZone.SuspendLayout();
            this.pagCount1.SuspendLayout();
            this.pagCount2.SuspendLayout();
            this.pagCount3.SuspendLayout();
            this.pagCount4.SuspendLayout();
            this.tabPageZone.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPageSchedule.SuspendLayout();
            this.grpDaylight.SuspendLayout();
            this.grpHoliday.SuspendLayout();
            this.grpNightMode.SuspendLayout();
            this.grpDay.SuspendLayout();
            this.tabPageUnit.SuspendLayout();
            this.grpUnit.SuspendLayout();
            this.tabPageAnn.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnit)).BeginInit();
            this.tabPageAux.SuspendLayout();
            this.tabPageDact.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCallNum)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageFile);
            this.tabMain.Controls.Add(this.tabPageSystem);
            this.tabMain.Controls.Add(this.tabPageBlank);
            this.tabMain.Controls.Add(this.tabPageCross);
            this.tabMain.Controls.Add(this.tabPageCount);
            this.tabMain.Controls.Add(this.tabPageZone);
            this.tabMain.Controls.Add(this.tabPageSchedule);
            this.tabMain.Controls.Add(this.tabPageUnit);
            this.tabMain.Controls.Add(this.tabPageAnn);
            this.tabMain.Controls.Add(this.tabPageAux);
            this.tabMain.Controls.Add(this.tabPageDact);
            this.tabMain.Location = new System.Drawing.Point(4, 4);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(756, 444);
            this.tabMain.TabIndex = 0;
            // 
            // tabPageFile
            // 
            this.tabPageFile.Controls.Add(this.grpFileVersion);
            this.tabPageFile.Location = new System.Drawing.Point(4, 21);
            this.tabPageFile.Name = "tabPageFile";
            this.tabPageFile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFile.Size = new System.Drawing.Size(748, 419);
            this.tabPageFile.TabIndex = 0;
            this.tabPageFile.Text = "File";
            this.tabPageFile.UseVisualStyleBackColor = true;
            // 
            // grpFileVersion
            // 
            this.grpFileVersion.Controls.Add(this.label3);
            this.grpFileVersion.Controls.Add(this.label2);
            this.grpFileVersion.Controls.Add(this.txtChange);
            this.grpFileVersion.Controls.Add(this.txtCreation);
            this.grpFileVersion.Controls.Add(this.txtJobName);
            this.grpFileVersion.Controls.Add(this.label1);
            this.grpFileVersion.Location = new System.Drawing.Point(15, 18);
            this.grpFileVersion.Name = "grpFileVersion";
            this.grpFileVersion.Size = new System.Drawing.Size(530, 107);
            this.grpFileVersion.TabIndex = 0;
            this.grpFileVersion.TabStop = false;
            this.grpFileVersion.Text = "File Version";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(22, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(187, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "Config. Data File Last Change Date\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(43, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(166, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "Config. Data File Creation Date";
            // 
            // txtChange
            // 
            this.txtChange.BackColor = System.Drawing.SystemColors.Control;
            this.txtChange.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtChange.Location = new System.Drawing.Point(222, 74);
            this.txtChange.Name = "txtChange";
            this.txtChange.ReadOnly = true;
            this.txtChange.Size = new System.Drawing.Size(142, 19);
            this.txtChange.TabIndex = 2;
            this.txtChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCreation
            // 
            this.txtCreation.BackColor = System.Drawing.SystemColors.Control;
            this.txtCreation.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCreation.Location = new System.Drawing.Point(222, 46);
            this.txtCreation.Name = "txtCreation";
            this.txtCreation.ReadOnly = true;
            this.txtCreation.Size = new System.Drawing.Size(142, 19);
            this.txtCreation.TabIndex = 1;
            this.txtCreation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtJobName
            // 
            this.txtJobName.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtJobName.Location = new System.Drawing.Point(222, 18);
            this.txtJobName.MaxLength = 20;
            this.txtJobName.Name = "txtJobName";
            this.txtJobName.Size = new System.Drawing.Size(292, 19);
            this.txtJobName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(152, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Job Name";
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.Controls.Add(this.grpPFCSet);
            this.tabPageSystem.Controls.Add(this.grpLocalSet);
            this.tabPageSystem.Location = new System.Drawing.Point(4, 21);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSystem.Size = new System.Drawing.Size(748, 419);
            this.tabPageSystem.TabIndex = 1;
            this.tabPageSystem.Text = "System";
            this.tabPageSystem.UseVisualStyleBackColor = true;
            // 
            // grpPFCSet
            // 
            this.grpPFCSet.Controls.Add(this.txtStandbyMsg2);
            this.grpPFCSet.Controls.Add(this.cmbMainPower);
            this.grpPFCSet.Controls.Add(this.txtStandbyMsg1);
            this.grpPFCSet.Controls.Add(this.label74);
            this.grpPFCSet.Controls.Add(this.label6);
            this.grpPFCSet.Controls.Add(this.label56);
            this.grpPFCSet.Controls.Add(this.label45);
            this.grpPFCSet.Controls.Add(this.label36);
            this.grpPFCSet.Controls.Add(this.cmbTwoStageTime);
            this.grpPFCSet.Controls.Add(this.chkVerification);
            this.grpPFCSet.Controls.Add(this.chkFutureUse);
            this.grpPFCSet.Controls.Add(this.nudAutoSilence);
            this.grpPFCSet.Controls.Add(this.nudPasTime);
            this.grpPFCSet.Controls.Add(this.nudPreSignal);
            this.grpPFCSet.Controls.Add(this.chkVerifyBuzzer);
            this.grpPFCSet.Controls.Add(this.chkPreAlarm);
            this.grpPFCSet.Controls.Add(this.chkAutoSilence);
            this.grpPFCSet.Controls.Add(this.chkPasTime);
            this.grpPFCSet.Controls.Add(this.chkPreSignal);
            this.grpPFCSet.Controls.Add(this.nudInhibitTime);
            this.grpPFCSet.Controls.Add(this.cmbOutputStyle);
            this.grpPFCSet.Controls.Add(this.cmbSynchroSetting);
            this.grpPFCSet.Controls.Add(this.cmbLoopStyle);
            this.grpPFCSet.Controls.Add(this.cmbAbortType);
            this.grpPFCSet.Controls.Add(this.cmb2ndStageCode);
            this.grpPFCSet.Controls.Add(this.cmb1stStageCode);
            this.grpPFCSet.Controls.Add(this.cmbNACCodeType);
            this.grpPFCSet.Controls.Add(this.label58);
            this.grpPFCSet.Controls.Add(this.label57);
            this.grpPFCSet.Controls.Add(this.label54);
            this.grpPFCSet.Controls.Add(this.label53);
            this.grpPFCSet.Controls.Add(this.label52);
            this.grpPFCSet.Controls.Add(this.label51);
            this.grpPFCSet.Controls.Add(this.label50);
            this.grpPFCSet.Controls.Add(this.label49);
            this.grpPFCSet.Controls.Add(this.label48);
            this.grpPFCSet.Controls.Add(this.label47);
            this.grpPFCSet.Location = new System.Drawing.Point(15, 18);
            this.grpPFCSet.Name = "grpPFCSet";
            this.grpPFCSet.Size = new System.Drawing.Size(717, 302);
            this.grpPFCSet.TabIndex = 0;
            this.grpPFCSet.TabStop = false;
            this.grpPFCSet.Text = "FACP Settings";
            // 
            // txtStandbyMsg2
            // 
            this.txtStandbyMsg2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtStandbyMsg2.Location = new System.Drawing.Point(121, 45);
            this.txtStandbyMsg2.MaxLength = 20;
            this.txtStandbyMsg2.Name = "txtStandbyMsg2";
            this.txtStandbyMsg2.Size = new System.Drawing.Size(307, 19);
            this.txtStandbyMsg2.TabIndex = 2;
            // 
            // cmbMainPower
            // 
            this.cmbMainPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMainPower.FormattingEnabled = true;
            this.cmbMainPower.Location = new System.Drawing.Point(212, 192);
            this.cmbMainPower.Name = "cmbMainPower";
            this.cmbMainPower.Size = new System.Drawing.Size(120, 20);
            this.cmbMainPower.TabIndex = 14;
            // 
            // txtStandbyMsg1
            // 
            this.txtStandbyMsg1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtStandbyMsg1.Location = new System.Drawing.Point(121, 19);
            this.txtStandbyMsg1.MaxLength = 20;
            this.txtStandbyMsg1.Name = "txtStandbyMsg1";
            this.txtStandbyMsg1.Size = new System.Drawing.Size(307, 19);
            this.txtStandbyMsg1.TabIndex = 1;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ForeColor = System.Drawing.Color.Black;
            this.label74.Location = new System.Drawing.Point(276, 228);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(33, 12);
            this.label74.TabIndex = 17;
            this.label74.Text = "(sec.)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(20, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "Standby Message";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(672, 124);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(33, 12);
            this.label56.TabIndex = 30;
            this.label56.Text = "(sec.)";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(672, 101);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(33, 12);
            this.label45.TabIndex = 27;
            this.label45.Text = "(sec.)";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(672, 78);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(33, 12);
            this.label36.TabIndex = 24;
            this.label36.Text = "(sec.)";
            // 
            // cmbTwoStageTime
            // 
            this.cmbTwoStageTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTwoStageTime.FormattingEnabled = true;
            this.cmbTwoStageTime.Location = new System.Drawing.Point(212, 246);
            this.cmbTwoStageTime.Name = "cmbTwoStageTime";
            this.cmbTwoStageTime.Size = new System.Drawing.Size(93, 20);
            this.cmbTwoStageTime.TabIndex = 19;
            // 
            // chkVerification
            // 
            this.chkVerification.AutoSize = true;
            this.chkVerification.ForeColor = System.Drawing.Color.Black;
            this.chkVerification.Location = new System.Drawing.Point(404, 212);
            this.chkVerification.Name = "chkVerification";
            this.chkVerification.Size = new System.Drawing.Size(294, 16);
            this.chkVerification.TabIndex = 34;
            this.chkVerification.Text = "Verification Time for Heat Detector (Delay for Input)";
            this.chkVerification.UseVisualStyleBackColor = true;
            // 
            // chkFutureUse
            // 
            this.chkFutureUse.AutoSize = true;
            this.chkFutureUse.ForeColor = System.Drawing.Color.Black;
            this.chkFutureUse.Location = new System.Drawing.Point(404, 189);
            this.chkFutureUse.Name = "chkFutureUse";
            this.chkFutureUse.Size = new System.Drawing.Size(114, 16);
            this.chkFutureUse.TabIndex = 33;
            this.chkFutureUse.Text = "Optional Function";
            this.chkFutureUse.UseVisualStyleBackColor = true;
            // 
            // nudAutoSilence
            // 
            this.nudAutoSilence.Enabled = false;
            this.nudAutoSilence.InputList = null;
            this.nudAutoSilence.Location = new System.Drawing.Point(607, 119);
            this.nudAutoSilence.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.nudAutoSilence.Name = "nudAutoSilence";
            this.nudAutoSilence.Size = new System.Drawing.Size(62, 19);
            this.nudAutoSilence.TabIndex = 29;
            this.nudAutoSilence.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudPasTime
            // 
            this.nudPasTime.Enabled = false;
            this.nudPasTime.Location = new System.Drawing.Point(607, 96);
            this.nudPasTime.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudPasTime.Name = "nudPasTime";
            this.nudPasTime.Size = new System.Drawing.Size(62, 19);
            this.nudPasTime.TabIndex = 26;
            this.nudPasTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudPreSignal
            // 
            this.nudPreSignal.Enabled = false;
            this.nudPreSignal.InputList = null;
            this.nudPreSignal.Location = new System.Drawing.Point(607, 73);
            this.nudPreSignal.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudPreSignal.Name = "nudPreSignal";
            this.nudPreSignal.Size = new System.Drawing.Size(62, 19);
            this.nudPreSignal.TabIndex = 23;
            this.nudPreSignal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkVerifyBuzzer
            // 
            this.chkVerifyBuzzer.AutoSize = true;
            this.chkVerifyBuzzer.ForeColor = System.Drawing.Color.Black;
            this.chkVerifyBuzzer.Location = new System.Drawing.Point(404, 166);
            this.chkVerifyBuzzer.Name = "chkVerifyBuzzer";
            this.chkVerifyBuzzer.Size = new System.Drawing.Size(93, 16);
            this.chkVerifyBuzzer.TabIndex = 32;
            this.chkVerifyBuzzer.Text = "Verify Buzzer";
            this.chkVerifyBuzzer.UseVisualStyleBackColor = true;
            // 
            // chkPreAlarm
            // 
            this.chkPreAlarm.AutoSize = true;
            this.chkPreAlarm.ForeColor = System.Drawing.Color.Black;
            this.chkPreAlarm.Location = new System.Drawing.Point(404, 143);
            this.chkPreAlarm.Name = "chkPreAlarm";
            this.chkPreAlarm.Size = new System.Drawing.Size(187, 16);
            this.chkPreAlarm.TabIndex = 31;
            this.chkPreAlarm.Text = "Pre-Alarm Operated As Trouble";
            this.chkPreAlarm.UseVisualStyleBackColor = true;
            // 
            // chkAutoSilence
            // 
            this.chkAutoSilence.AutoSize = true;
            this.chkAutoSilence.ForeColor = System.Drawing.Color.Black;
            this.chkAutoSilence.Location = new System.Drawing.Point(404, 120);
            this.chkAutoSilence.Name = "chkAutoSilence";
            this.chkAutoSilence.Size = new System.Drawing.Size(166, 16);
            this.chkAutoSilence.TabIndex = 28;
            this.chkAutoSilence.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            this.chkAutoSilence.Text = "Auto Silence Time (30-900)";
            this.chkAutoSilence.UseVisualStyleBackColor = true;
            // 
            // chkPasTime
            // 
            this.chkPasTime.AutoSize = true;
            this.chkPasTime.ForeColor = System.Drawing.Color.Black;
            this.chkPasTime.Location = new System.Drawing.Point(404, 97);
            this.chkPasTime.Name = "chkPasTime";
            this.chkPasTime.Size = new System.Drawing.Size(117, 16);
            this.chkPasTime.TabIndex = 25;
            this.chkPasTime.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            this.chkPasTime.Text = "PAS Time (1-180)";
            this.chkPasTime.UseVisualStyleBackColor = true;
            // 
            // chkPreSignal
            // 
            this.chkPreSignal.AutoSize = true;
            this.chkPreSignal.ForeColor = System.Drawing.Color.Black;
            this.chkPreSignal.Location = new System.Drawing.Point(404, 74);
            this.chkPreSignal.Name = "chkPreSignal";
            this.chkPreSignal.Size = new System.Drawing.Size(155, 16);
            this.chkPreSignal.TabIndex = 22;
            this.chkPreSignal.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            this.chkPreSignal.Text = "Pre-Signal Time (60-180)";
            this.chkPreSignal.UseVisualStyleBackColor = true;
            // 
            // nudInhibitTime
            // 
            this.nudInhibitTime.InputList = null;
            this.nudInhibitTime.Location = new System.Drawing.Point(212, 223);
            this.nudInhibitTime.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudInhibitTime.Name = "nudInhibitTime";
            this.nudInhibitTime.Size = new System.Drawing.Size(62, 19);
            this.nudInhibitTime.TabIndex = 16;
            this.nudInhibitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbOutputStyle
            // 
            this.cmbOutputStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputStyle.FormattingEnabled = true;
            this.cmbOutputStyle.Location = new System.Drawing.Point(484, 260);
            this.cmbOutputStyle.Name = "cmbOutputStyle";
            this.cmbOutputStyle.Size = new System.Drawing.Size(224, 20);
            this.cmbOutputStyle.TabIndex = 36;
            // 
            // cmbSynchroSetting
            // 
            this.cmbSynchroSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSynchroSetting.FormattingEnabled = true;
            this.cmbSynchroSetting.Location = new System.Drawing.Point(212, 269);
            this.cmbSynchroSetting.Name = "cmbSynchroSetting";
            this.cmbSynchroSetting.Size = new System.Drawing.Size(120, 20);
            this.cmbSynchroSetting.TabIndex = 21;
            // 
            // cmbLoopStyle
            // 
            this.cmbLoopStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoopStyle.FormattingEnabled = true;
            this.cmbLoopStyle.Location = new System.Drawing.Point(212, 164);
            this.cmbLoopStyle.Name = "cmbLoopStyle";
            this.cmbLoopStyle.Size = new System.Drawing.Size(120, 20);
            this.cmbLoopStyle.TabIndex = 12;
            // 
            // cmbAbortType
            // 
            this.cmbAbortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbortType.FormattingEnabled = true;
            this.cmbAbortType.Location = new System.Drawing.Point(212, 141);
            this.cmbAbortType.Name = "cmbAbortType";
            this.cmbAbortType.Size = new System.Drawing.Size(93, 20);
            this.cmbAbortType.TabIndex = 10;
            // 
            // cmb2ndStageCode
            // 
            this.cmb2ndStageCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2ndStageCode.FormattingEnabled = true;
            this.cmb2ndStageCode.Location = new System.Drawing.Point(212, 118);
            this.cmb2ndStageCode.Name = "cmb2ndStageCode";
            this.cmb2ndStageCode.Size = new System.Drawing.Size(172, 20);
            this.cmb2ndStageCode.TabIndex = 8;
            // 
            // cmb1stStageCode
            // 
            this.cmb1stStageCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1stStageCode.FormattingEnabled = true;
            this.cmb1stStageCode.Location = new System.Drawing.Point(212, 95);
            this.cmb1stStageCode.Name = "cmb1stStageCode";
            this.cmb1stStageCode.Size = new System.Drawing.Size(172, 20);
            this.cmb1stStageCode.TabIndex = 6;
            // 
            // cmbNACCodeType
            // 
            this.cmbNACCodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNACCodeType.FormattingEnabled = true;
            this.cmbNACCodeType.Location = new System.Drawing.Point(212, 72);
            this.cmbNACCodeType.Name = "cmbNACCodeType";
            this.cmbNACCodeType.Size = new System.Drawing.Size(172, 20);
            this.cmbNACCodeType.TabIndex = 4;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(404, 244);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(131, 12);
            this.label58.TabIndex = 35;
            this.label58.Text = "FACP NAC Output Style";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(120, 273);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(86, 12);
            this.label57.TabIndex = 20;
            this.label57.Text = "Synchro Setting";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(117, 249);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(89, 12);
            this.label54.TabIndex = 18;
            this.label54.Text = "Two-stage Time";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(28, 226);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(178, 12);
            this.label53.TabIndex = 15;
            this.label53.Text = "Silence Inhibit Time (0 or 10-300)";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(4, 190);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(202, 24);
            this.label52.TabIndex = 13;
            this.label52.Text = "AC Power Fault Delay\r\n(for Serial DACT only 30min.-15hours)\r\n";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(147, 168);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(59, 12);
            this.label51.TabIndex = 11;
            this.label51.Text = "Loop Style";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(144, 145);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(62, 12);
            this.label50.TabIndex = 9;
            this.label50.Text = "Abort Type";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(118, 122);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(88, 12);
            this.label49.TabIndex = 7;
            this.label49.Text = "2nd-Stage Code";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(120, 99);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(86, 12);
            this.label48.TabIndex = 5;
            this.label48.Text = "1st-Stage Code";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(118, 76);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(88, 12);
            this.label47.TabIndex = 3;
            this.label47.Text = "NAC Code Type";
            // 
            // grpLocalSet
            // 
            this.grpLocalSet.Controls.Add(this.cmbDateFormat);
            this.grpLocalSet.Controls.Add(this.label46);
            this.grpLocalSet.Controls.Add(this.cmbUnitType);
            this.grpLocalSet.Controls.Add(this.label4);
            this.grpLocalSet.Location = new System.Drawing.Point(16, 332);
            this.grpLocalSet.Name = "grpLocalSet";
            this.grpLocalSet.Size = new System.Drawing.Size(256, 76);
            this.grpLocalSet.TabIndex = 1;
            this.grpLocalSet.TabStop = false;
            this.grpLocalSet.Text = "Local Settings";
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFormat.FormattingEnabled = true;
            this.cmbDateFormat.Location = new System.Drawing.Point(92, 20);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Size = new System.Drawing.Size(131, 20);
            this.cmbDateFormat.TabIndex = 1;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(12, 23);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(69, 12);
            this.label46.TabIndex = 0;
            this.label46.Text = "Date Format";
            // 
            // cmbUnitType
            // 
            this.cmbUnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnitType.FormattingEnabled = true;
            this.cmbUnitType.Location = new System.Drawing.Point(92, 43);
            this.cmbUnitType.Name = "cmbUnitType";
            this.cmbUnitType.Size = new System.Drawing.Size(131, 20);
            this.cmbUnitType.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(26, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "Unit Type";
            // 
            // tabPageBlank
            // 
            this.tabPageBlank.Controls.Add(this.ctrlBlank8);
            this.tabPageBlank.Controls.Add(this.ctrlBlank7);
            this.tabPageBlank.Controls.Add(this.ctrlBlank6);
            this.tabPageBlank.Controls.Add(this.ctrlBlank5);
            this.tabPageBlank.Controls.Add(this.ctrlBlank4);
            this.tabPageBlank.Controls.Add(this.ctrlBlank3);
            this.tabPageBlank.Controls.Add(this.ctrlBlank2);
            this.tabPageBlank.Controls.Add(this.ctrlBlank1);
            this.tabPageBlank.Controls.Add(this.label7);
            this.tabPageBlank.Controls.Add(this.label5);
            this.tabPageBlank.Location = new System.Drawing.Point(4, 21);
            this.tabPageBlank.Name = "tabPageBlank";
            this.tabPageBlank.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBlank.Size = new System.Drawing.Size(748, 419);
            this.tabPageBlank.TabIndex = 2;
            this.tabPageBlank.Text = "Blank";
            this.tabPageBlank.UseVisualStyleBackColor = true;
            // 
            // ctrlBlank8
            // 
            this.ctrlBlank8.Location = new System.Drawing.Point(24, 220);
            this.ctrlBlank8.Name = "ctrlBlank8";
            this.ctrlBlank8.Size = new System.Drawing.Size(427, 23);
            this.ctrlBlank8.TabIndex = 10;
            // 
            // ctrlBlank7
            // 
            this.ctrlBlank7.Location = new System.Drawing.Point(24, 196);
            this.ctrlBlank7.Name = "ctrlBlank7";
            this.ctrlBlank7.Size = new System.Drawing.Size(427, 23);
            this.ctrlBlank7.TabIndex = 9;
            // 
            // ctrlBlank6
            // 
            this.ctrlBlank6.Location = new System.Drawing.Point(24, 172);
            this.ctrlBlank6.Name = "ctrlBlank6";
            this.ctrlBlank6.Size = new System.Drawing.Size(427, 23);
            this.ctrlBlank6.TabIndex = 8;
            // 
            // ctrlBlank5
            // 
            this.ctrlBlank5.Location = new System.Drawing.Point(24, 148);
            this.ctrlBlank5.Name = "ctrlBlank5";
            this.ctrlBlank5.Size = new System.Drawing.Size(427, 23);
            this.ctrlBlank5.TabIndex = 7;
            // 
            // ctrlBlank4
            // 
            this.ctrlBlank4.Location = new System.Drawing.Point(24, 124);
            this.ctrlBlank4.Name = "ctrlBlank4";
            this.ctrlBlank4.Size = new System.Drawing.Size(427, 23);
            this.ctrlBlank4.TabIndex = 6;
            // 
            // ctrlBlank3
            // 
            this.ctrlBlank3.Location = new System.Drawing.Point(24, 100);
            this.ctrlBlank3.Name = "ctrlBlank3";
            this.ctrlBlank3.Size = new System.Drawing.Size(427, 23);
            this.ctrlBlank3.TabIndex = 5;
            // 
            // ctrlBlank2
            // 
            this.ctrlBlank2.Location = new System.Drawing.Point(24, 76);
            this.ctrlBlank2.Name = "ctrlBlank2";
            this.ctrlBlank2.Size = new System.Drawing.Size(427, 23);
            this.ctrlBlank2.TabIndex = 4;
            // 
            // ctrlBlank1
            // 
            this.ctrlBlank1.Location = new System.Drawing.Point(24, 52);
            this.ctrlBlank1.Name = "ctrlBlank1";
            this.ctrlBlank1.Size = new System.Drawing.Size(427, 23);
            this.ctrlBlank1.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(339, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "Classification Type";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(108, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Blank Classification Name";
            // 
            // tabPageCross
            // 
            this.tabPageCross.Controls.Add(this.groupBox4);
            this.tabPageCross.Controls.Add(this.tabCrossZone);
            this.tabPageCross.Location = new System.Drawing.Point(4, 21);
            this.tabPageCross.Name = "tabPageCross";
            this.tabPageCross.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCross.Size = new System.Drawing.Size(748, 419);
            this.tabPageCross.TabIndex = 3;
            this.tabPageCross.Text = "CrossZone";
            this.tabPageCross.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(10, 309);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(545, 64);
            this.groupBox4.TabIndex = 113;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Note";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(103, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(127, 12);
            this.label15.TabIndex = 5;
            this.label15.Text = "1 - 999 ( Z001 - Z999 )";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(103, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(127, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "1 - 999 ( Z001 - Z999 )";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(90, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(7, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = ":";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(90, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(7, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = ":";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(15, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "Output Zone";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(15, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "Input Zone";
            // 
            // tabCrossZone
            // 
            this.tabCrossZone.Controls.Add(this.pagCross1);
            this.tabCrossZone.Controls.Add(this.pagCross2);
            this.tabCrossZone.Controls.Add(this.pagCross3);
            this.tabCrossZone.Controls.Add(this.pagCross4);
            this.tabCrossZone.Location = new System.Drawing.Point(6, 6);
            this.tabCrossZone.Name = "tabCrossZone";
            this.tabCrossZone.SelectedIndex = 0;
            this.tabCrossZone.Size = new System.Drawing.Size(667, 297);
            this.tabCrossZone.TabIndex = 0;
            // 
            // pagCross1
            // 
            this.pagCross1.Controls.Add(this.ctrlCross10);
            this.pagCross1.Controls.Add(this.ctrlCross9);
            this.pagCross1.Controls.Add(this.ctrlCross8);
            this.pagCross1.Controls.Add(this.ctrlCross7);
            this.pagCross1.Controls.Add(this.ctrlCross6);
            this.pagCross1.Controls.Add(this.ctrlCross5);
            this.pagCross1.Controls.Add(this.ctrlCross4);
            this.pagCross1.Controls.Add(this.ctrlCross3);
            this.pagCross1.Controls.Add(this.ctrlCross2);
            this.pagCross1.Controls.Add(this.ctrlCross1);
            this.pagCross1.Controls.Add(this.label9);
            this.pagCross1.Controls.Add(this.label8);
            this.pagCross1.Location = new System.Drawing.Point(4, 21);
            this.pagCross1.Name = "pagCross1";
            this.pagCross1.Padding = new System.Windows.Forms.Padding(3);
            this.pagCross1.Size = new System.Drawing.Size(659, 272);
            this.pagCross1.TabIndex = 0;
            this.pagCross1.Text = "1 - 10";
            this.pagCross1.UseVisualStyleBackColor = true;
            // 
            // ctrlCross10
            // 
            this.ctrlCross10.Location = new System.Drawing.Point(12, 238);
            this.ctrlCross10.Name = "ctrlCross10";
            this.ctrlCross10.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross10.TabIndex = 71;
            // 
            // ctrlCross9
            // 
            this.ctrlCross9.Location = new System.Drawing.Point(12, 216);
            this.ctrlCross9.Name = "ctrlCross9";
            this.ctrlCross9.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross9.TabIndex = 70;
            // 
            // ctrlCross8
            // 
            this.ctrlCross8.Location = new System.Drawing.Point(12, 194);
            this.ctrlCross8.Name = "ctrlCross8";
            this.ctrlCross8.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross8.TabIndex = 69;
            // 
            // ctrlCross7
            // 
            this.ctrlCross7.Location = new System.Drawing.Point(12, 172);
            this.ctrlCross7.Name = "ctrlCross7";
            this.ctrlCross7.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross7.TabIndex = 68;
            // 
            // ctrlCross6
            // 
            this.ctrlCross6.Location = new System.Drawing.Point(12, 150);
            this.ctrlCross6.Name = "ctrlCross6";
            this.ctrlCross6.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross6.TabIndex = 67;
            // 
            // ctrlCross5
            // 
            this.ctrlCross5.Location = new System.Drawing.Point(12, 128);
            this.ctrlCross5.Name = "ctrlCross5";
            this.ctrlCross5.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross5.TabIndex = 66;
            // 
            // ctrlCross4
            // 
            this.ctrlCross4.Location = new System.Drawing.Point(12, 106);
            this.ctrlCross4.Name = "ctrlCross4";
            this.ctrlCross4.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross4.TabIndex = 65;
            // 
            // ctrlCross3
            // 
            this.ctrlCross3.Location = new System.Drawing.Point(12, 84);
            this.ctrlCross3.Name = "ctrlCross3";
            this.ctrlCross3.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross3.TabIndex = 64;
            // 
            // ctrlCross2
            // 
            this.ctrlCross2.Location = new System.Drawing.Point(12, 62);
            this.ctrlCross2.Name = "ctrlCross2";
            this.ctrlCross2.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross2.TabIndex = 63;
            // 
            // ctrlCross1
            // 
            this.ctrlCross1.Location = new System.Drawing.Point(12, 40);
            this.ctrlCross1.Name = "ctrlCross1";
            this.ctrlCross1.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross1.TabIndex = 62;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(284, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 12);
            this.label9.TabIndex = 61;
            this.label9.Text = "Output Zones";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(116, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "Input Zones";
            // 
            // pagCross2
            // 
            this.pagCross2.Controls.Add(this.ctrlCross11);
            this.pagCross2.Controls.Add(this.ctrlCross12);
            this.pagCross2.Controls.Add(this.ctrlCross13);
            this.pagCross2.Controls.Add(this.ctrlCross14);
            this.pagCross2.Controls.Add(this.ctrlCross15);
            this.pagCross2.Controls.Add(this.ctrlCross16);
            this.pagCross2.Controls.Add(this.ctrlCross17);
            this.pagCross2.Controls.Add(this.ctrlCross18);
            this.pagCross2.Controls.Add(this.ctrlCross19);
            this.pagCross2.Controls.Add(this.ctrlCross20);
            this.pagCross2.Controls.Add(this.label59);
            this.pagCross2.Controls.Add(this.label60);
            this.pagCross2.Location = new System.Drawing.Point(4, 21);
            this.pagCross2.Name = "pagCross2";
            this.pagCross2.Padding = new System.Windows.Forms.Padding(3);
            this.pagCross2.Size = new System.Drawing.Size(659, 272);
            this.pagCross2.TabIndex = 1;
            this.pagCross2.Text = "11 - 20";
            this.pagCross2.UseVisualStyleBackColor = true;
            // 
            // ctrlCross11
            // 
            this.ctrlCross11.Location = new System.Drawing.Point(12, 40);
            this.ctrlCross11.Name = "ctrlCross11";
            this.ctrlCross11.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross11.TabIndex = 81;
            // 
            // ctrlCross12
            // 
            this.ctrlCross12.Location = new System.Drawing.Point(12, 62);
            this.ctrlCross12.Name = "ctrlCross12";
            this.ctrlCross12.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross12.TabIndex = 80;
            // 
            // ctrlCross13
            // 
            this.ctrlCross13.Location = new System.Drawing.Point(12, 84);
            this.ctrlCross13.Name = "ctrlCross13";
            this.ctrlCross13.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross13.TabIndex = 79;
            // 
            // ctrlCross14
            // 
            this.ctrlCross14.Location = new System.Drawing.Point(12, 106);
            this.ctrlCross14.Name = "ctrlCross14";
            this.ctrlCross14.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross14.TabIndex = 78;
            // 
            // ctrlCross15
            // 
            this.ctrlCross15.Location = new System.Drawing.Point(12, 128);
            this.ctrlCross15.Name = "ctrlCross15";
            this.ctrlCross15.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross15.TabIndex = 77;
            // 
            // ctrlCross16
            // 
            this.ctrlCross16.Location = new System.Drawing.Point(12, 150);
            this.ctrlCross16.Name = "ctrlCross16";
            this.ctrlCross16.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross16.TabIndex = 76;
            // 
            // ctrlCross17
            // 
            this.ctrlCross17.Location = new System.Drawing.Point(12, 172);
            this.ctrlCross17.Name = "ctrlCross17";
            this.ctrlCross17.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross17.TabIndex = 75;
            // 
            // ctrlCross18
            // 
            this.ctrlCross18.Location = new System.Drawing.Point(12, 194);
            this.ctrlCross18.Name = "ctrlCross18";
            this.ctrlCross18.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross18.TabIndex = 74;
            // 
            // ctrlCross19
            // 
            this.ctrlCross19.Location = new System.Drawing.Point(12, 216);
            this.ctrlCross19.Name = "ctrlCross19";
            this.ctrlCross19.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross19.TabIndex = 73;
            // 
            // ctrlCross20
            // 
            this.ctrlCross20.Location = new System.Drawing.Point(12, 238);
            this.ctrlCross20.Name = "ctrlCross20";
            this.ctrlCross20.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross20.TabIndex = 72;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(284, 20);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(74, 12);
            this.label59.TabIndex = 63;
            this.label59.Text = "Output Zones";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(116, 20);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(65, 12);
            this.label60.TabIndex = 62;
            this.label60.Text = "Input Zones";
            // 
            // pagCross3
            // 
            this.pagCross3.Controls.Add(this.ctrlCross21);
            this.pagCross3.Controls.Add(this.ctrlCross22);
            this.pagCross3.Controls.Add(this.ctrlCross23);
            this.pagCross3.Controls.Add(this.ctrlCross24);
            this.pagCross3.Controls.Add(this.ctrlCross25);
            this.pagCross3.Controls.Add(this.ctrlCross26);
            this.pagCross3.Controls.Add(this.ctrlCross27);
            this.pagCross3.Controls.Add(this.ctrlCross28);
            this.pagCross3.Controls.Add(this.ctrlCross29);
            this.pagCross3.Controls.Add(this.ctrlCross30);
            this.pagCross3.Controls.Add(this.label61);
            this.pagCross3.Controls.Add(this.label62);
            this.pagCross3.Location = new System.Drawing.Point(4, 21);
            this.pagCross3.Name = "pagCross3";
            this.pagCross3.Padding = new System.Windows.Forms.Padding(3);
            this.pagCross3.Size = new System.Drawing.Size(659, 272);
            this.pagCross3.TabIndex = 2;
            this.pagCross3.Text = "21 - 30";
            this.pagCross3.UseVisualStyleBackColor = true;
            // 
            // ctrlCross21
            // 
            this.ctrlCross21.Location = new System.Drawing.Point(12, 40);
            this.ctrlCross21.Name = "ctrlCross21";
            this.ctrlCross21.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross21.TabIndex = 81;
            // 
            // ctrlCross22
            // 
            this.ctrlCross22.Location = new System.Drawing.Point(12, 62);
            this.ctrlCross22.Name = "ctrlCross22";
            this.ctrlCross22.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross22.TabIndex = 80;
            // 
            // ctrlCross23
            // 
            this.ctrlCross23.Location = new System.Drawing.Point(12, 84);
            this.ctrlCross23.Name = "ctrlCross23";
            this.ctrlCross23.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross23.TabIndex = 79;
            // 
            // ctrlCross24
            // 
            this.ctrlCross24.Location = new System.Drawing.Point(12, 106);
            this.ctrlCross24.Name = "ctrlCross24";
            this.ctrlCross24.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross24.TabIndex = 78;
            // 
            // ctrlCross25
            // 
            this.ctrlCross25.Location = new System.Drawing.Point(12, 128);
            this.ctrlCross25.Name = "ctrlCross25";
            this.ctrlCross25.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross25.TabIndex = 77;
            // 
            // ctrlCross26
            // 
            this.ctrlCross26.Location = new System.Drawing.Point(12, 150);
            this.ctrlCross26.Name = "ctrlCross26";
            this.ctrlCross26.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross26.TabIndex = 76;
            // 
            // ctrlCross27
            // 
            this.ctrlCross27.Location = new System.Drawing.Point(12, 172);
            this.ctrlCross27.Name = "ctrlCross27";
            this.ctrlCross27.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross27.TabIndex = 75;
            // 
            // ctrlCross28
            // 
            this.ctrlCross28.Location = new System.Drawing.Point(12, 194);
            this.ctrlCross28.Name = "ctrlCross28";
            this.ctrlCross28.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross28.TabIndex = 74;
            // 
            // ctrlCross29
            // 
            this.ctrlCross29.Location = new System.Drawing.Point(12, 216);
            this.ctrlCross29.Name = "ctrlCross29";
            this.ctrlCross29.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross29.TabIndex = 73;
            // 
            // ctrlCross30
            // 
            this.ctrlCross30.Location = new System.Drawing.Point(12, 238);
            this.ctrlCross30.Name = "ctrlCross30";
            this.ctrlCross30.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross30.TabIndex = 72;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(284, 20);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(74, 12);
            this.label61.TabIndex = 63;
            this.label61.Text = "Output Zones";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(116, 20);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 12);
            this.label62.TabIndex = 62;
            this.label62.Text = "Input Zones";
            // 
            // pagCross4
            // 
            this.pagCross4.Controls.Add(this.ctrlCross31);
            this.pagCross4.Controls.Add(this.ctrlCross32);
            this.pagCross4.Controls.Add(this.label63);
            this.pagCross4.Controls.Add(this.label64);
            this.pagCross4.Location = new System.Drawing.Point(4, 21);
            this.pagCross4.Name = "pagCross4";
            this.pagCross4.Padding = new System.Windows.Forms.Padding(3);
            this.pagCross4.Size = new System.Drawing.Size(659, 272);
            this.pagCross4.TabIndex = 3;
            this.pagCross4.Text = "31 - 32";
            this.pagCross4.UseVisualStyleBackColor = true;
            // 
            // ctrlCross31
            // 
            this.ctrlCross31.Location = new System.Drawing.Point(12, 40);
            this.ctrlCross31.Name = "ctrlCross31";
            this.ctrlCross31.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross31.TabIndex = 65;
            // 
            // ctrlCross32
            // 
            this.ctrlCross32.Location = new System.Drawing.Point(12, 62);
            this.ctrlCross32.Name = "ctrlCross32";
            this.ctrlCross32.Size = new System.Drawing.Size(591, 23);
            this.ctrlCross32.TabIndex = 64;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(284, 20);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(74, 12);
            this.label63.TabIndex = 63;
            this.label63.Text = "Output Zones";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(116, 20);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 62;
            this.label64.Text = "Input Zones";
            // 
            // tabPageCount
            // 
            this.tabPageCount.Controls.Add(this.groupBox5);
            this.tabPageCount.Controls.Add(this.tabCountZone);
            this.tabPageCount.Location = new System.Drawing.Point(4, 21);
            this.tabPageCount.Name = "tabPageCount";
            this.tabPageCount.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCount.Size = new System.Drawing.Size(748, 419);
            this.tabPageCount.TabIndex = 4;
            this.tabPageCount.Text = "Counting Zone";
            this.tabPageCount.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Location = new System.Drawing.Point(10, 309);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(545, 78);
            this.groupBox5.TabIndex = 114;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Note";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(103, 53);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(127, 12);
            this.label27.TabIndex = 5;
            this.label27.Text = "1 - 999 ( Z001 - Z999 )";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(103, 35);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 12);
            this.label19.TabIndex = 5;
            this.label19.Text = "2 - 5";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(103, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(127, 12);
            this.label20.TabIndex = 4;
            this.label20.Text = "1 - 999 ( Z001 - Z999 )";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(90, 53);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(7, 12);
            this.label26.TabIndex = 3;
            this.label26.Text = ":";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(90, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(7, 12);
            this.label21.TabIndex = 3;
            this.label21.Text = ":";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(90, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(7, 12);
            this.label22.TabIndex = 2;
            this.label22.Text = ":";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(15, 53);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(68, 12);
            this.label25.TabIndex = 1;
            this.label25.Text = "Output Zone";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(15, 35);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "Count";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(15, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "Input Zone";
            // 
            // tabCountZone
            // 
            this.tabCountZone.Controls.Add(this.pagCount1);
            this.tabCountZone.Controls.Add(this.pagCount2);
            this.tabCountZone.Controls.Add(this.pagCount3);
            this.tabCountZone.Controls.Add(this.pagCount4);
            this.tabCountZone.Location = new System.Drawing.Point(6, 6);
            this.tabCountZone.Name = "tabCountZone";
            this.tabCountZone.SelectedIndex = 0;
            this.tabCountZone.Size = new System.Drawing.Size(667, 297);
            this.tabCountZone.TabIndex = 0;
            // 
            // pagCount1
            // 
            this.pagCount1.Controls.Add(this.ctrlCount10);
            this.pagCount1.Controls.Add(this.ctrlCount9);
            this.pagCount1.Controls.Add(this.ctrlCount8);
            this.pagCount1.Controls.Add(this.ctrlCount7);
            this.pagCount1.Controls.Add(this.ctrlCount6);
            this.pagCount1.Controls.Add(this.ctrlCount5);
            this.pagCount1.Controls.Add(this.ctrlCount4);
            this.pagCount1.Controls.Add(this.ctrlCount3);
            this.pagCount1.Controls.Add(this.ctrlCount2);
            this.pagCount1.Controls.Add(this.ctrlCount1);
            this.pagCount1.Controls.Add(this.label18);
            this.pagCount1.Controls.Add(this.label16);
            this.pagCount1.Controls.Add(this.label17);
            this.pagCount1.Location = new System.Drawing.Point(4, 21);
            this.pagCount1.Name = "pagCount1";
            this.pagCount1.Padding = new System.Windows.Forms.Padding(3);
            this.pagCount1.Size = new System.Drawing.Size(659, 272);
            this.pagCount1.TabIndex = 0;
            this.pagCount1.Text = "1 - 10";
            this.pagCount1.UseVisualStyleBackColor = true;
            // 
            // ctrlCount10
            // 
            this.ctrlCount10.Location = new System.Drawing.Point(12, 238);
            this.ctrlCount10.Name = "ctrlCount10";
            this.ctrlCount10.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount10.TabIndex = 74;
            // 
            // ctrlCount9
            // 
            this.ctrlCount9.Location = new System.Drawing.Point(12, 216);
            this.ctrlCount9.Name = "ctrlCount9";
            this.ctrlCount9.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount9.TabIndex = 73;
            // 
            // ctrlCount8
            // 
            this.ctrlCount8.Location = new System.Drawing.Point(12, 194);
            this.ctrlCount8.Name = "ctrlCount8";
            this.ctrlCount8.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount8.TabIndex = 72;
            // 
            // ctrlCount7
            // 
            this.ctrlCount7.Location = new System.Drawing.Point(12, 172);
            this.ctrlCount7.Name = "ctrlCount7";
            this.ctrlCount7.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount7.TabIndex = 71;
            // 
            // ctrlCount6
            // 
            this.ctrlCount6.Location = new System.Drawing.Point(12, 150);
            this.ctrlCount6.Name = "ctrlCount6";
            this.ctrlCount6.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount6.TabIndex = 70;
            // 
            // ctrlCount5
            // 
            this.ctrlCount5.Location = new System.Drawing.Point(12, 128);
            this.ctrlCount5.Name = "ctrlCount5";
            this.ctrlCount5.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount5.TabIndex = 69;
            // 
            // ctrlCount4
            // 
            this.ctrlCount4.Location = new System.Drawing.Point(12, 106);
            this.ctrlCount4.Name = "ctrlCount4";
            this.ctrlCount4.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount4.TabIndex = 68;
            // 
            // ctrlCount3
            // 
            this.ctrlCount3.Location = new System.Drawing.Point(12, 84);
            this.ctrlCount3.Name = "ctrlCount3";
            this.ctrlCount3.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount3.TabIndex = 67;
            // 
            // ctrlCount2
            // 
            this.ctrlCount2.Location = new System.Drawing.Point(12, 62);
            this.ctrlCount2.Name = "ctrlCount2";
            this.ctrlCount2.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount2.TabIndex = 66;
            // 
            // ctrlCount1
            // 
            this.ctrlCount1.Location = new System.Drawing.Point(12, 40);
            this.ctrlCount1.Name = "ctrlCount1";
            this.ctrlCount1.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount1.TabIndex = 65;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(192, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 12);
            this.label18.TabIndex = 64;
            this.label18.Text = "Count";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(284, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(74, 12);
            this.label16.TabIndex = 63;
            this.label16.Text = "Output Zones";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(116, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 12);
            this.label17.TabIndex = 62;
            this.label17.Text = "Input Zone";
            // 
            // pagCount2
            // 
            this.pagCount2.Controls.Add(this.ctrlCount20);
            this.pagCount2.Controls.Add(this.ctrlCount19);
            this.pagCount2.Controls.Add(this.ctrlCount18);
            this.pagCount2.Controls.Add(this.ctrlCount17);
            this.pagCount2.Controls.Add(this.ctrlCount16);
            this.pagCount2.Controls.Add(this.ctrlCount15);
            this.pagCount2.Controls.Add(this.ctrlCount14);
            this.pagCount2.Controls.Add(this.ctrlCount13);
            this.pagCount2.Controls.Add(this.ctrlCount12);
            this.pagCount2.Controls.Add(this.ctrlCount11);
            this.pagCount2.Controls.Add(this.label65);
            this.pagCount2.Controls.Add(this.label66);
            this.pagCount2.Controls.Add(this.label67);
            this.pagCount2.Location = new System.Drawing.Point(4, 21);
            this.pagCount2.Name = "pagCount2";
            this.pagCount2.Padding = new System.Windows.Forms.Padding(3);
            this.pagCount2.Size = new System.Drawing.Size(659, 272);
            this.pagCount2.TabIndex = 1;
            this.pagCount2.Text = "11 - 20";
            this.pagCount2.UseVisualStyleBackColor = true;
            // 
            // ctrlCount20
            // 
            this.ctrlCount20.Location = new System.Drawing.Point(12, 238);
            this.ctrlCount20.Name = "ctrlCount20";
            this.ctrlCount20.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount20.TabIndex = 77;
            // 
            // ctrlCount19
            // 
            this.ctrlCount19.Location = new System.Drawing.Point(12, 216);
            this.ctrlCount19.Name = "ctrlCount19";
            this.ctrlCount19.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount19.TabIndex = 76;
            // 
            // ctrlCount18
            // 
            this.ctrlCount18.Location = new System.Drawing.Point(12, 194);
            this.ctrlCount18.Name = "ctrlCount18";
            this.ctrlCount18.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount18.TabIndex = 75;
            // 
            // ctrlCount17
            // 
            this.ctrlCount17.Location = new System.Drawing.Point(12, 172);
            this.ctrlCount17.Name = "ctrlCount17";
            this.ctrlCount17.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount17.TabIndex = 74;
            // 
            // ctrlCount16
            // 
            this.ctrlCount16.Location = new System.Drawing.Point(12, 150);
            this.ctrlCount16.Name = "ctrlCount16";
            this.ctrlCount16.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount16.TabIndex = 73;
            // 
            // ctrlCount15
            // 
            this.ctrlCount15.Location = new System.Drawing.Point(12, 128);
            this.ctrlCount15.Name = "ctrlCount15";
            this.ctrlCount15.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount15.TabIndex = 72;
            // 
            // ctrlCount14
            // 
            this.ctrlCount14.Location = new System.Drawing.Point(12, 106);
            this.ctrlCount14.Name = "ctrlCount14";
            this.ctrlCount14.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount14.TabIndex = 71;
            // 
            // ctrlCount13
            // 
            this.ctrlCount13.Location = new System.Drawing.Point(12, 84);
            this.ctrlCount13.Name = "ctrlCount13";
            this.ctrlCount13.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount13.TabIndex = 70;
            // 
            // ctrlCount12
            // 
            this.ctrlCount12.Location = new System.Drawing.Point(12, 62);
            this.ctrlCount12.Name = "ctrlCount12";
            this.ctrlCount12.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount12.TabIndex = 69;
            // 
            // ctrlCount11
            // 
            this.ctrlCount11.Location = new System.Drawing.Point(12, 40);
            this.ctrlCount11.Name = "ctrlCount11";
            this.ctrlCount11.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount11.TabIndex = 68;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(192, 20);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(35, 12);
            this.label65.TabIndex = 67;
            this.label65.Text = "Count";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(284, 20);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(74, 12);
            this.label66.TabIndex = 66;
            this.label66.Text = "Output Zones";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(116, 20);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(59, 12);
            this.label67.TabIndex = 65;
            this.label67.Text = "Input Zone";
            // 
            // pagCount3
            // 
            this.pagCount3.Controls.Add(this.ctrlCount30);
            this.pagCount3.Controls.Add(this.ctrlCount29);
            this.pagCount3.Controls.Add(this.ctrlCount28);
            this.pagCount3.Controls.Add(this.ctrlCount27);
            this.pagCount3.Controls.Add(this.ctrlCount26);
            this.pagCount3.Controls.Add(this.ctrlCount25);
            this.pagCount3.Controls.Add(this.ctrlCount24);
            this.pagCount3.Controls.Add(this.ctrlCount23);
            this.pagCount3.Controls.Add(this.ctrlCount22);
            this.pagCount3.Controls.Add(this.ctrlCount21);
            this.pagCount3.Controls.Add(this.label68);
            this.pagCount3.Controls.Add(this.label69);
            this.pagCount3.Controls.Add(this.label70);
            this.pagCount3.Location = new System.Drawing.Point(4, 21);
            this.pagCount3.Name = "pagCount3";
            this.pagCount3.Padding = new System.Windows.Forms.Padding(3);
            this.pagCount3.Size = new System.Drawing.Size(659, 272);
            this.pagCount3.TabIndex = 2;
            this.pagCount3.Text = "21 - 30";
            this.pagCount3.UseVisualStyleBackColor = true;
            // 
            // ctrlCount30
            // 
            this.ctrlCount30.Location = new System.Drawing.Point(12, 238);
            this.ctrlCount30.Name = "ctrlCount30";
            this.ctrlCount30.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount30.TabIndex = 78;
            // 
            // ctrlCount29
            // 
            this.ctrlCount29.Location = new System.Drawing.Point(12, 216);
            this.ctrlCount29.Name = "ctrlCount29";
            this.ctrlCount29.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount29.TabIndex = 77;
            // 
            // ctrlCount28
            // 
            this.ctrlCount28.Location = new System.Drawing.Point(12, 194);
            this.ctrlCount28.Name = "ctrlCount28";
            this.ctrlCount28.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount28.TabIndex = 76;
            // 
            // ctrlCount27
            // 
            this.ctrlCount27.Location = new System.Drawing.Point(12, 172);
            this.ctrlCount27.Name = "ctrlCount27";
            this.ctrlCount27.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount27.TabIndex = 75;
            // 
            // ctrlCount26
            // 
            this.ctrlCount26.Location = new System.Drawing.Point(12, 150);
            this.ctrlCount26.Name = "ctrlCount26";
            this.ctrlCount26.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount26.TabIndex = 74;
            // 
            // ctrlCount25
            // 
            this.ctrlCount25.Location = new System.Drawing.Point(12, 128);
            this.ctrlCount25.Name = "ctrlCount25";
            this.ctrlCount25.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount25.TabIndex = 73;
            // 
            // ctrlCount24
            // 
            this.ctrlCount24.Location = new System.Drawing.Point(12, 106);
            this.ctrlCount24.Name = "ctrlCount24";
            this.ctrlCount24.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount24.TabIndex = 72;
            // 
            // ctrlCount23
            // 
            this.ctrlCount23.Location = new System.Drawing.Point(12, 84);
            this.ctrlCount23.Name = "ctrlCount23";
            this.ctrlCount23.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount23.TabIndex = 71;
            // 
            // ctrlCount22
            // 
            this.ctrlCount22.Location = new System.Drawing.Point(12, 62);
            this.ctrlCount22.Name = "ctrlCount22";
            this.ctrlCount22.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount22.TabIndex = 70;
            // 
            // ctrlCount21
            // 
            this.ctrlCount21.Location = new System.Drawing.Point(12, 40);
            this.ctrlCount21.Name = "ctrlCount21";
            this.ctrlCount21.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount21.TabIndex = 69;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(192, 20);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(35, 12);
            this.label68.TabIndex = 67;
            this.label68.Text = "Count";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(284, 20);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(74, 12);
            this.label69.TabIndex = 66;
            this.label69.Text = "Output Zones";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(116, 20);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(59, 12);
            this.label70.TabIndex = 65;
            this.label70.Text = "Input Zone";
            // 
            // pagCount4
            // 
            this.pagCount4.Controls.Add(this.ctrlCount32);
            this.pagCount4.Controls.Add(this.ctrlCount31);
            this.pagCount4.Controls.Add(this.label71);
            this.pagCount4.Controls.Add(this.label72);
            this.pagCount4.Controls.Add(this.label73);
            this.pagCount4.Location = new System.Drawing.Point(4, 21);
            this.pagCount4.Name = "pagCount4";
            this.pagCount4.Padding = new System.Windows.Forms.Padding(3);
            this.pagCount4.Size = new System.Drawing.Size(659, 272);
            this.pagCount4.TabIndex = 3;
            this.pagCount4.Text = "31 - 32";
            this.pagCount4.UseVisualStyleBackColor = true;
            // 
            // ctrlCount32
            // 
            this.ctrlCount32.Location = new System.Drawing.Point(12, 62);
            this.ctrlCount32.Name = "ctrlCount32";
            this.ctrlCount32.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount32.TabIndex = 70;
            // 
            // ctrlCount31
            // 
            this.ctrlCount31.Location = new System.Drawing.Point(12, 40);
            this.ctrlCount31.Name = "ctrlCount31";
            this.ctrlCount31.Size = new System.Drawing.Size(591, 23);
            this.ctrlCount31.TabIndex = 69;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(192, 20);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(35, 12);
            this.label71.TabIndex = 67;
            this.label71.Text = "Count";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(284, 20);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(74, 12);
            this.label72.TabIndex = 66;
            this.label72.Text = "Output Zones";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.Black;
            this.label73.Location = new System.Drawing.Point(116, 20);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(59, 12);
            this.label73.TabIndex = 65;
            this.label73.Text = "Input Zone";
            // 
            // tabPageZone
            // 
            this.tabPageZone.Controls.Add(this.lstZoneSetting);
            this.tabPageZone.Controls.Add(this.groupBox6);
            this.tabPageZone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageZone.Location = new System.Drawing.Point(4, 21);
            this.tabPageZone.Name = "tabPageZone";
            this.tabPageZone.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZone.Size = new System.Drawing.Size(748, 419);
            this.tabPageZone.TabIndex = 5;
            this.tabPageZone.Text = "Zone Setting";
            this.tabPageZone.UseVisualStyleBackColor = true;
            // 
            // lstZoneSetting
            // 
            this.lstZoneSetting.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colZoneNo,
            this.colZoneAttribute});
            this.lstZoneSetting.FullRowSelect = true;
            this.lstZoneSetting.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstZoneSetting.HideSelection = false;
            this.lstZoneSetting.Location = new System.Drawing.Point(23, 25);
            this.lstZoneSetting.MultiSelect = false;
            this.lstZoneSetting.Name = "lstZoneSetting";
            this.lstZoneSetting.Size = new System.Drawing.Size(273, 301);
            this.lstZoneSetting.TabIndex = 0;
            this.lstZoneSetting.SelectedIndexChanged += new System.EventHandler(this.lstZoneSetting_SelectedIndexChanged);
            this.lstZoneSetting.UseCompatibleStateImageBehavior = false;
            this.lstZoneSetting.View = System.Windows.Forms.View.Details;
            // 
            // colZoneNo
            // 
            this.colZoneNo.Text = "Zone No.";
            this.colZoneNo.Width = 70;
            // 
            // colZoneAttribute
            // 
            this.colZoneAttribute.Text = "Setting";
            this.colZoneAttribute.Width = 180;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rdoZoneNoAttribute);
            this.groupBox6.Controls.Add(this.rdoZoneSuppression);
            this.groupBox6.Controls.Add(this.rdoZone120Pulse);
            this.groupBox6.Controls.Add(this.rdoZone60Pulse);
            this.groupBox6.Controls.Add(this.rdoZoneContinuous);
            this.groupBox6.Controls.Add(this.rdoZone2ndStage);
            this.groupBox6.Controls.Add(this.rdoZone1stStage);
            this.groupBox6.Controls.Add(this.rdoZoneSynchro);
            this.groupBox6.Controls.Add(this.rdoZoneNAC);
            this.groupBox6.Location = new System.Drawing.Point(326, 20);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(214, 256);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Zone Setting";
            // 
            // rdoZoneNoAttribute
            // 
            this.rdoZoneNoAttribute.AutoSize = true;
            this.rdoZoneNoAttribute.ForeColor = System.Drawing.Color.Black;
            this.rdoZoneNoAttribute.Location = new System.Drawing.Point(24, 220);
            this.rdoZoneNoAttribute.Name = "rdoZoneNoAttribute";
            this.rdoZoneNoAttribute.Size = new System.Drawing.Size(77, 16);
            this.rdoZoneNoAttribute.TabIndex = 8;
            this.rdoZoneNoAttribute.CheckedChanged += new System.EventHandler(this.rdoZone_CheckedChanged);
            this.rdoZoneNoAttribute.TabStop = true;
            this.rdoZoneNoAttribute.Text = "No Setting";
            this.rdoZoneNoAttribute.UseVisualStyleBackColor = true;
            // 
            // rdoZoneSuppression
            // 
            this.rdoZoneSuppression.AutoSize = true;
            this.rdoZoneSuppression.ForeColor = System.Drawing.Color.Black;
            this.rdoZoneSuppression.Location = new System.Drawing.Point(24, 196);
            this.rdoZoneSuppression.Name = "rdoZoneSuppression";
            this.rdoZoneSuppression.Size = new System.Drawing.Size(173, 16);
            this.rdoZoneSuppression.TabIndex = 7;
            this.rdoZoneSuppression.CheckedChanged += new System.EventHandler(this.rdoZone_CheckedChanged);
            this.rdoZoneSuppression.TabStop = true;
            this.rdoZoneSuppression.Text = "Suppression (Non Silencable)";
            this.rdoZoneSuppression.UseVisualStyleBackColor = true;
            // 
            // rdoZone120Pulse
            // 
            this.rdoZone120Pulse.AutoSize = true;
            this.rdoZone120Pulse.ForeColor = System.Drawing.Color.Black;
            this.rdoZone120Pulse.Location = new System.Drawing.Point(24, 172);
            this.rdoZone120Pulse.Name = "rdoZone120Pulse";
            this.rdoZone120Pulse.Size = new System.Drawing.Size(160, 16);
            this.rdoZone120Pulse.TabIndex = 6;
            this.rdoZone120Pulse.CheckedChanged += new System.EventHandler(this.rdoZone_CheckedChanged);
            this.rdoZone120Pulse.TabStop = true;
            this.rdoZone120Pulse.Text = "120 pulse (Non Silencable)";
            this.rdoZone120Pulse.UseVisualStyleBackColor = true;
            // 
            // rdoZone60Pulse
            // 
            this.rdoZone60Pulse.AutoSize = true;
            this.rdoZone60Pulse.ForeColor = System.Drawing.Color.Black;
            this.rdoZone60Pulse.Location = new System.Drawing.Point(24, 148);
            this.rdoZone60Pulse.Name = "rdoZone60Pulse";
            this.rdoZone60Pulse.Size = new System.Drawing.Size(154, 16);
            this.rdoZone60Pulse.TabIndex = 5;
            this.rdoZone60Pulse.CheckedChanged += new System.EventHandler(this.rdoZone_CheckedChanged);
            this.rdoZone60Pulse.TabStop = true;
            this.rdoZone60Pulse.Text = "60 pulse (Non Silencable)";
            this.rdoZone60Pulse.UseVisualStyleBackColor = true;
            // 
            // rdoZoneContinuous
            // 
            this.rdoZoneContinuous.AutoSize = true;
            this.rdoZoneContinuous.ForeColor = System.Drawing.Color.Black;
            this.rdoZoneContinuous.Location = new System.Drawing.Point(24, 124);
            this.rdoZoneContinuous.Name = "rdoZoneContinuous";
            this.rdoZoneContinuous.Size = new System.Drawing.Size(168, 16);
            this.rdoZoneContinuous.TabIndex = 4;
            this.rdoZoneContinuous.CheckedChanged += new System.EventHandler(this.rdoZone_CheckedChanged);
            this.rdoZoneContinuous.TabStop = true;
            this.rdoZoneContinuous.Text = "Continuous (Non Silencable)";
            this.rdoZoneContinuous.UseVisualStyleBackColor = true;
            // 
            // rdoZone2ndStage
            // 
            this.rdoZone2ndStage.AutoSize = true;
            this.rdoZone2ndStage.ForeColor = System.Drawing.Color.Black;
            this.rdoZone2ndStage.Location = new System.Drawing.Point(24, 100);
            this.rdoZone2ndStage.Name = "rdoZone2ndStage";
            this.rdoZone2ndStage.Size = new System.Drawing.Size(104, 16);
            this.rdoZone2ndStage.TabIndex = 3;
            this.rdoZone2ndStage.CheckedChanged += new System.EventHandler(this.rdoZone_CheckedChanged);
            this.rdoZone2ndStage.TabStop = true;
            this.rdoZone2ndStage.Text = "2nd Stage Code";
            this.rdoZone2ndStage.UseVisualStyleBackColor = true;
            // 
            // rdoZone1stStage
            // 
            this.rdoZone1stStage.AutoSize = true;
            this.rdoZone1stStage.ForeColor = System.Drawing.Color.Black;
            this.rdoZone1stStage.Location = new System.Drawing.Point(24, 76);
            this.rdoZone1stStage.Name = "rdoZone1stStage";
            this.rdoZone1stStage.Size = new System.Drawing.Size(102, 16);
            this.rdoZone1stStage.TabIndex = 2;
            this.rdoZone1stStage.CheckedChanged += new System.EventHandler(this.rdoZone_CheckedChanged);
            this.rdoZone1stStage.TabStop = true;
            this.rdoZone1stStage.Text = "1st Stage Code";
            this.rdoZone1stStage.UseVisualStyleBackColor = true;
            // 
            // rdoZoneSynchro
            // 
            this.rdoZoneSynchro.AutoSize = true;
            this.rdoZoneSynchro.ForeColor = System.Drawing.Color.Black;
            this.rdoZoneSynchro.Location = new System.Drawing.Point(24, 52);
            this.rdoZoneSynchro.Name = "rdoZoneSynchro";
            this.rdoZoneSynchro.Size = new System.Drawing.Size(64, 16);
            this.rdoZoneSynchro.TabIndex = 1;
            this.rdoZoneSynchro.CheckedChanged += new System.EventHandler(this.rdoZone_CheckedChanged);
            this.rdoZoneSynchro.TabStop = true;
            this.rdoZoneSynchro.Text = "Synchro";
            this.rdoZoneSynchro.UseVisualStyleBackColor = true;
            // 
            // rdoZoneNAC
            // 
            this.rdoZoneNAC.AutoSize = true;
            this.rdoZoneNAC.ForeColor = System.Drawing.Color.Black;
            this.rdoZoneNAC.Location = new System.Drawing.Point(24, 28);
            this.rdoZoneNAC.Name = "rdoZoneNAC";
            this.rdoZoneNAC.Size = new System.Drawing.Size(148, 16);
            this.rdoZoneNAC.TabIndex = 0;
            this.rdoZoneNAC.CheckedChanged += new System.EventHandler(this.rdoZone_CheckedChanged);
            this.rdoZoneNAC.TabStop = true;
            this.rdoZoneNAC.Text = "System NAC Code Type";
            this.rdoZoneNAC.UseVisualStyleBackColor = true;
            // 
            // tabPageSchedule
            // 
            this.tabPageSchedule.Controls.Add(this.grpDaylight);
            this.tabPageSchedule.Controls.Add(this.grpHoliday);
            this.tabPageSchedule.Controls.Add(this.grpNightMode);
            this.tabPageSchedule.Controls.Add(this.grpDay);
            this.tabPageSchedule.Location = new System.Drawing.Point(4, 21);
            this.tabPageSchedule.Name = "tabPageSchedule";
            this.tabPageSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSchedule.Size = new System.Drawing.Size(748, 419);
            this.tabPageSchedule.TabIndex = 6;
            this.tabPageSchedule.Text = "Schedule";
            this.tabPageSchedule.UseVisualStyleBackColor = true;
            // 
            // grpDaylight
            // 
            this.grpDaylight.Controls.Add(this.chkDaylight);
            this.grpDaylight.Controls.Add(this.dtpEndDay);
            this.grpDaylight.Controls.Add(this.label33);
            this.grpDaylight.Controls.Add(this.dtpStartDay);
            this.grpDaylight.Location = new System.Drawing.Point(15, 293);
            this.grpDaylight.Name = "grpDaylight";
            this.grpDaylight.Size = new System.Drawing.Size(225, 86);
            this.grpDaylight.TabIndex = 3;
            this.grpDaylight.TabStop = false;
            this.grpDaylight.Text = "Daylight Saving Setting ( MM/DD )";
            // 
            // chkDaylight
            // 
            this.chkDaylight.AutoSize = true;
            this.chkDaylight.ForeColor = System.Drawing.Color.Black;
            this.chkDaylight.Location = new System.Drawing.Point(16, 26);
            this.chkDaylight.Name = "chkDaylight";
            this.chkDaylight.Size = new System.Drawing.Size(73, 16);
            this.chkDaylight.TabIndex = 6;
            this.chkDaylight.Text = "Start Day";
            this.chkDaylight.UseVisualStyleBackColor = true;
            this.chkDaylight.CheckedChanged += new System.EventHandler(this.chkDaylight_CheckedChanged);
            // 
            // dtpEndDay
            // 
            this.dtpEndDay.CustomFormat = "MM / dd";
            this.dtpEndDay.Enabled = false;
            this.dtpEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDay.Location = new System.Drawing.Point(104, 50);
            this.dtpEndDay.Name = "dtpEndDay";
            this.dtpEndDay.ShowUpDown = true;
            this.dtpEndDay.Size = new System.Drawing.Size(68, 19);
            this.dtpEndDay.TabIndex = 5;
            this.dtpEndDay.Value = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.dtpEndDay.ValueChanged += new System.EventHandler(this.dtpEndDay_ValueChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(32, 53);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 12);
            this.label33.TabIndex = 4;
            this.label33.Text = "End Day";
            // 
            // dtpStartDay
            // 
            this.dtpStartDay.CustomFormat = "MM / dd";
            this.dtpStartDay.Enabled = false;
            this.dtpStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDay.Location = new System.Drawing.Point(104, 25);
            this.dtpStartDay.Name = "dtpStartDay";
            this.dtpStartDay.ShowUpDown = true;
            this.dtpStartDay.Size = new System.Drawing.Size(68, 19);
            this.dtpStartDay.TabIndex = 4;
            this.dtpStartDay.Value = new System.DateTime(2008, 1, 1, 0, 0, 0, 0);
            this.dtpStartDay.ValueChanged += new System.EventHandler(this.dtpStartDay_ValueChanged);
            // 
            // grpHoliday
            // 
            this.grpHoliday.Controls.Add(this.ctrlHoliday20);
            this.grpHoliday.Controls.Add(this.ctrlHoliday19);
            this.grpHoliday.Controls.Add(this.ctrlHoliday18);
            this.grpHoliday.Controls.Add(this.ctrlHoliday17);
            this.grpHoliday.Controls.Add(this.ctrlHoliday16);
            this.grpHoliday.Controls.Add(this.ctrlHoliday15);
            this.grpHoliday.Controls.Add(this.ctrlHoliday14);
            this.grpHoliday.Controls.Add(this.ctrlHoliday13);
            this.grpHoliday.Controls.Add(this.ctrlHoliday12);
            this.grpHoliday.Controls.Add(this.ctrlHoliday11);
            this.grpHoliday.Controls.Add(this.ctrlHoliday10);
            this.grpHoliday.Controls.Add(this.ctrlHoliday9);
            this.grpHoliday.Controls.Add(this.ctrlHoliday8);
            this.grpHoliday.Controls.Add(this.ctrlHoliday7);
            this.grpHoliday.Controls.Add(this.ctrlHoliday6);
            this.grpHoliday.Controls.Add(this.ctrlHoliday5);
            this.grpHoliday.Controls.Add(this.ctrlHoliday4);
            this.grpHoliday.Controls.Add(this.ctrlHoliday3);
            this.grpHoliday.Controls.Add(this.ctrlHoliday2);
            this.grpHoliday.Controls.Add(this.ctrlHoliday1);
            this.grpHoliday.Location = new System.Drawing.Point(240, 18);
            this.grpHoliday.Name = "grpHoliday";
            this.grpHoliday.Size = new System.Drawing.Size(393, 256);
            this.grpHoliday.TabIndex = 2;
            this.grpHoliday.TabStop = false;
            this.grpHoliday.Text = "Holiday Table ( MM/DD )";
            // 
            // ctrlHoliday20
            // 
            this.ctrlHoliday20.Location = new System.Drawing.Point(208, 222);
            this.ctrlHoliday20.Name = "ctrlHoliday20";
            this.ctrlHoliday20.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday20.TabIndex = 59;
            // 
            // ctrlHoliday19
            // 
            this.ctrlHoliday19.Location = new System.Drawing.Point(208, 200);
            this.ctrlHoliday19.Name = "ctrlHoliday19";
            this.ctrlHoliday19.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday19.TabIndex = 58;
            // 
            // ctrlHoliday18
            // 
            this.ctrlHoliday18.Location = new System.Drawing.Point(208, 178);
            this.ctrlHoliday18.Name = "ctrlHoliday18";
            this.ctrlHoliday18.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday18.TabIndex = 57;
            // 
            // ctrlHoliday17
            // 
            this.ctrlHoliday17.Location = new System.Drawing.Point(208, 156);
            this.ctrlHoliday17.Name = "ctrlHoliday17";
            this.ctrlHoliday17.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday17.TabIndex = 56;
            // 
            // ctrlHoliday16
            // 
            this.ctrlHoliday16.Location = new System.Drawing.Point(208, 134);
            this.ctrlHoliday16.Name = "ctrlHoliday16";
            this.ctrlHoliday16.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday16.TabIndex = 55;
            // 
            // ctrlHoliday15
            // 
            this.ctrlHoliday15.Location = new System.Drawing.Point(208, 112);
            this.ctrlHoliday15.Name = "ctrlHoliday15";
            this.ctrlHoliday15.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday15.TabIndex = 54;
            // 
            // ctrlHoliday14
            // 
            this.ctrlHoliday14.Location = new System.Drawing.Point(208, 90);
            this.ctrlHoliday14.Name = "ctrlHoliday14";
            this.ctrlHoliday14.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday14.TabIndex = 53;
            // 
            // ctrlHoliday13
            // 
            this.ctrlHoliday13.Location = new System.Drawing.Point(208, 68);
            this.ctrlHoliday13.Name = "ctrlHoliday13";
            this.ctrlHoliday13.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday13.TabIndex = 52;
            // 
            // ctrlHoliday12
            // 
            this.ctrlHoliday12.Location = new System.Drawing.Point(208, 46);
            this.ctrlHoliday12.Name = "ctrlHoliday12";
            this.ctrlHoliday12.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday12.TabIndex = 51;
            // 
            // ctrlHoliday11
            // 
            this.ctrlHoliday11.Location = new System.Drawing.Point(208, 24);
            this.ctrlHoliday11.Name = "ctrlHoliday11";
            this.ctrlHoliday11.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday11.TabIndex = 50;
            // 
            // ctrlHoliday10
            // 
            this.ctrlHoliday10.Location = new System.Drawing.Point(20, 222);
            this.ctrlHoliday10.Name = "ctrlHoliday10";
            this.ctrlHoliday10.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday10.TabIndex = 49;
            // 
            // ctrlHoliday9
            // 
            this.ctrlHoliday9.Location = new System.Drawing.Point(20, 200);
            this.ctrlHoliday9.Name = "ctrlHoliday9";
            this.ctrlHoliday9.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday9.TabIndex = 48;
            // 
            // ctrlHoliday8
            // 
            this.ctrlHoliday8.Location = new System.Drawing.Point(20, 178);
            this.ctrlHoliday8.Name = "ctrlHoliday8";
            this.ctrlHoliday8.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday8.TabIndex = 47;
            // 
            // ctrlHoliday7
            // 
            this.ctrlHoliday7.Location = new System.Drawing.Point(20, 156);
            this.ctrlHoliday7.Name = "ctrlHoliday7";
            this.ctrlHoliday7.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday7.TabIndex = 46;
            // 
            // ctrlHoliday6
            // 
            this.ctrlHoliday6.Location = new System.Drawing.Point(20, 134);
            this.ctrlHoliday6.Name = "ctrlHoliday6";
            this.ctrlHoliday6.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday6.TabIndex = 45;
            // 
            // ctrlHoliday5
            // 
            this.ctrlHoliday5.Location = new System.Drawing.Point(20, 112);
            this.ctrlHoliday5.Name = "ctrlHoliday5";
            this.ctrlHoliday5.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday5.TabIndex = 44;
            // 
            // ctrlHoliday4
            // 
            this.ctrlHoliday4.Location = new System.Drawing.Point(20, 90);
            this.ctrlHoliday4.Name = "ctrlHoliday4";
            this.ctrlHoliday4.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday4.TabIndex = 43;
            // 
            // ctrlHoliday3
            // 
            this.ctrlHoliday3.Location = new System.Drawing.Point(20, 68);
            this.ctrlHoliday3.Name = "ctrlHoliday3";
            this.ctrlHoliday3.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday3.TabIndex = 42;
            // 
            // ctrlHoliday2
            // 
            this.ctrlHoliday2.Location = new System.Drawing.Point(20, 46);
            this.ctrlHoliday2.Name = "ctrlHoliday2";
            this.ctrlHoliday2.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday2.TabIndex = 41;
            // 
            // ctrlHoliday1
            // 
            this.ctrlHoliday1.Location = new System.Drawing.Point(20, 24);
            this.ctrlHoliday1.Name = "ctrlHoliday1";
            this.ctrlHoliday1.Size = new System.Drawing.Size(150, 23);
            this.ctrlHoliday1.TabIndex = 40;
            // 
            // grpNightMode
            // 
            this.grpNightMode.Controls.Add(this.chkHoliday);
            this.grpNightMode.Controls.Add(this.chkSaturday);
            this.grpNightMode.Controls.Add(this.chkFriday);
            this.grpNightMode.Controls.Add(this.chkThursday);
            this.grpNightMode.Controls.Add(this.chkWednesday);
            this.grpNightMode.Controls.Add(this.chkTuesday);
            this.grpNightMode.Controls.Add(this.chkMonday);
            this.grpNightMode.Controls.Add(this.chkSunday);
            this.grpNightMode.Location = new System.Drawing.Point(15, 94);
            this.grpNightMode.Name = "grpNightMode";
            this.grpNightMode.Size = new System.Drawing.Size(200, 180);
            this.grpNightMode.TabIndex = 1;
            this.grpNightMode.TabStop = false;
            this.grpNightMode.Text = "Night Mode for All Day";
            // 
            // chkHoliday
            // 
            this.chkHoliday.AutoSize = true;
            this.chkHoliday.ForeColor = System.Drawing.Color.Black;
            this.chkHoliday.Location = new System.Drawing.Point(23, 152);
            this.chkHoliday.Name = "chkHoliday";
            this.chkHoliday.Size = new System.Drawing.Size(62, 16);
            this.chkHoliday.TabIndex = 7;
            this.chkHoliday.Text = "Holiday";
            this.chkHoliday.UseVisualStyleBackColor = true;
            // 
            // chkSaturday
            // 
            this.chkSaturday.AutoSize = true;
            this.chkSaturday.ForeColor = System.Drawing.Color.Black;
            this.chkSaturday.Location = new System.Drawing.Point(23, 133);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(69, 16);
            this.chkSaturday.TabIndex = 6;
            this.chkSaturday.Text = "Saturday";
            this.chkSaturday.UseVisualStyleBackColor = true;
            // 
            // chkFriday
            // 
            this.chkFriday.AutoSize = true;
            this.chkFriday.ForeColor = System.Drawing.Color.Black;
            this.chkFriday.Location = new System.Drawing.Point(23, 114);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(56, 16);
            this.chkFriday.TabIndex = 5;
            this.chkFriday.Text = "Friday";
            this.chkFriday.UseVisualStyleBackColor = true;
            // 
            // chkThursday
            // 
            this.chkThursday.AutoSize = true;
            this.chkThursday.ForeColor = System.Drawing.Color.Black;
            this.chkThursday.Location = new System.Drawing.Point(23, 95);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(71, 16);
            this.chkThursday.TabIndex = 4;
            this.chkThursday.Text = "Thursday";
            this.chkThursday.UseVisualStyleBackColor = true;
            // 
            // chkWednesday
            // 
            this.chkWednesday.AutoSize = true;
            this.chkWednesday.ForeColor = System.Drawing.Color.Black;
            this.chkWednesday.Location = new System.Drawing.Point(23, 76);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Size = new System.Drawing.Size(81, 16);
            this.chkWednesday.TabIndex = 3;
            this.chkWednesday.Text = "Wednesday";
            this.chkWednesday.UseVisualStyleBackColor = true;
            // 
            // chkTuesday
            // 
            this.chkTuesday.AutoSize = true;
            this.chkTuesday.ForeColor = System.Drawing.Color.Black;
            this.chkTuesday.Location = new System.Drawing.Point(23, 57);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(67, 16);
            this.chkTuesday.TabIndex = 2;
            this.chkTuesday.Text = "Tuesday";
            this.chkTuesday.UseVisualStyleBackColor = true;
            // 
            // chkMonday
            // 
            this.chkMonday.AutoSize = true;
            this.chkMonday.ForeColor = System.Drawing.Color.Black;
            this.chkMonday.Location = new System.Drawing.Point(23, 38);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(63, 16);
            this.chkMonday.TabIndex = 1;
            this.chkMonday.Text = "Monday";
            this.chkMonday.UseVisualStyleBackColor = true;
            // 
            // chkSunday
            // 
            this.chkSunday.AutoSize = true;
            this.chkSunday.ForeColor = System.Drawing.Color.Black;
            this.chkSunday.Location = new System.Drawing.Point(23, 19);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(61, 16);
            this.chkSunday.TabIndex = 0;
            this.chkSunday.Text = "Sunday";
            this.chkSunday.UseVisualStyleBackColor = true;
            // 
            // grpDay
            // 
            this.grpDay.Controls.Add(this.dtpEndTime);
            this.grpDay.Controls.Add(this.dtpStartTime);
            this.grpDay.Controls.Add(this.label29);
            this.grpDay.Controls.Add(this.label28);
            this.grpDay.Location = new System.Drawing.Point(15, 18);
            this.grpDay.Name = "grpDay";
            this.grpDay.Size = new System.Drawing.Size(200, 71);
            this.grpDay.TabIndex = 0;
            this.grpDay.TabStop = false;
            this.grpDay.Text = "Day Schedule ( HH:MM )";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "HH : mm";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(105, 41);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(72, 19);
            this.dtpEndTime.TabIndex = 1;
            this.dtpEndTime.Value = new System.DateTime(2008, 3, 12, 17, 0, 0, 0);
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.CustomFormat = "HH : mm";
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Location = new System.Drawing.Point(105, 21);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            this.dtpStartTime.Size = new System.Drawing.Size(72, 19);
            this.dtpStartTime.TabIndex = 0;
            this.dtpStartTime.Value = new System.DateTime(2008, 3, 12, 7, 0, 0, 0);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(23, 44);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 1;
            this.label29.Text = "End Time";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(23, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "Start Time";
            // 
            // tabPageUnit
            // 
            this.tabPageUnit.Controls.Add(this.grpUnit);
            this.tabPageUnit.Location = new System.Drawing.Point(4, 21);
            this.tabPageUnit.Name = "tabPageUnit";
            this.tabPageUnit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUnit.Size = new System.Drawing.Size(748, 419);
            this.tabPageUnit.TabIndex = 7;
            this.tabPageUnit.Text = " Unit";
            this.tabPageUnit.UseVisualStyleBackColor = true;
            // 
            // grpUnit
            // 
            this.grpUnit.Controls.Add(this.cmbAle3);
            this.grpUnit.Controls.Add(this.cmbAle2);
            this.grpUnit.Controls.Add(this.cmbAle1);
            this.grpUnit.Controls.Add(this.chkAle3);
            this.grpUnit.Controls.Add(this.chkAle2);
            this.grpUnit.Controls.Add(this.chkAle1);
            this.grpUnit.Location = new System.Drawing.Point(15, 18);
            this.grpUnit.Name = "grpUnit";
            this.grpUnit.Size = new System.Drawing.Size(244, 110);
            this.grpUnit.TabIndex = 0;
            this.grpUnit.TabStop = false;
            this.grpUnit.Text = "Unit In Use";
            // 
            // cmbAle3
            // 
            this.cmbAle3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAle3.FormattingEnabled = true;
            this.cmbAle3.Location = new System.Drawing.Point(89, 69);
            this.cmbAle3.Name = "cmbAle3";
            this.cmbAle3.Size = new System.Drawing.Size(130, 20);
            this.cmbAle3.TabIndex = 5;
            // 
            // cmbAle2
            // 
            this.cmbAle2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAle2.FormattingEnabled = true;
            this.cmbAle2.Location = new System.Drawing.Point(89, 47);
            this.cmbAle2.Name = "cmbAle2";
            this.cmbAle2.Size = new System.Drawing.Size(130, 20);
            this.cmbAle2.TabIndex = 3;
            // 
            // cmbAle1
            // 
            this.cmbAle1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAle1.FormattingEnabled = true;
            this.cmbAle1.Location = new System.Drawing.Point(89, 25);
            this.cmbAle1.Name = "cmbAle1";
            this.cmbAle1.Size = new System.Drawing.Size(130, 20);
            this.cmbAle1.TabIndex = 1;
            // 
            // chkAle3
            // 
            this.chkAle3.AutoSize = true;
            this.chkAle3.ForeColor = System.Drawing.Color.Black;
            this.chkAle3.Location = new System.Drawing.Point(25, 71);
            this.chkAle3.Name = "chkAle3";
            this.chkAle3.Size = new System.Drawing.Size(51, 16);
            this.chkAle3.TabIndex = 4;
            this.chkAle3.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            this.chkAle3.Text = "ALE4";
            this.chkAle3.UseVisualStyleBackColor = true;
            // 
            // chkAle2
            // 
            this.chkAle2.AutoSize = true;
            this.chkAle2.ForeColor = System.Drawing.Color.Black;
            this.chkAle2.Location = new System.Drawing.Point(25, 49);
            this.chkAle2.Name = "chkAle2";
            this.chkAle2.Size = new System.Drawing.Size(51, 16);
            this.chkAle2.TabIndex = 2;
            this.chkAle2.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            this.chkAle2.Text = "ALE3";
            this.chkAle2.UseVisualStyleBackColor = true;
            // 
            // chkAle1
            // 
            this.chkAle1.AutoSize = true;
            this.chkAle1.ForeColor = System.Drawing.Color.Black;
            this.chkAle1.Location = new System.Drawing.Point(25, 27);
            this.chkAle1.Name = "chkAle1";
            this.chkAle1.Size = new System.Drawing.Size(51, 16);
            this.chkAle1.TabIndex = 0;
            this.chkAle1.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            this.chkAle1.Text = "ALE2";
            this.chkAle1.UseVisualStyleBackColor = true;
            // 
            // tabPageAnn
            // 
            this.tabPageAnn.Controls.Add(this.lstAnnunciator);
            this.tabPageAnn.Controls.Add(this.groupBox13);
            this.tabPageAnn.Controls.Add(this.groupBox12);
            this.tabPageAnn.Location = new System.Drawing.Point(4, 21);
            this.tabPageAnn.Name = "tabPageAnn";
            this.tabPageAnn.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAnn.Size = new System.Drawing.Size(748, 419);
            this.tabPageAnn.TabIndex = 8;
            this.tabPageAnn.Text = "Annunciator";
            this.tabPageAnn.UseVisualStyleBackColor = true;
            // 
            // lstAnnunciator
            // 
            this.lstAnnunciator.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLineNo,
            this.colLineID});
            this.lstAnnunciator.FullRowSelect = true;
            this.lstAnnunciator.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstAnnunciator.HideSelection = false;
            this.lstAnnunciator.Location = new System.Drawing.Point(16, 112);
            this.lstAnnunciator.Name = "lstAnnunciator";
            this.lstAnnunciator.Size = new System.Drawing.Size(712, 292);
            this.lstAnnunciator.TabIndex = 2;
            this.lstAnnunciator.UseCompatibleStateImageBehavior = false;
            this.lstAnnunciator.View = System.Windows.Forms.View.Details;
            // 
            // colLineNo
            // 
            this.colLineNo.Text = "";
            // 
            // colLineID
            // 
            this.colLineID.Text = "Annunciator Settings";
            this.colLineID.Width = 300;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rdoBaudRate2400);
            this.groupBox13.Controls.Add(this.rdoBaudRate4800);
            this.groupBox13.Controls.Add(this.rdoBaudRate9600);
            this.groupBox13.Location = new System.Drawing.Point(151, 18);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(121, 88);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Baud Rate";
            // 
            // rdoBaudRate2400
            // 
            this.rdoBaudRate2400.AutoSize = true;
            this.rdoBaudRate2400.ForeColor = System.Drawing.Color.Black;
            this.rdoBaudRate2400.Location = new System.Drawing.Point(19, 60);
            this.rdoBaudRate2400.Name = "rdoBaudRate2400";
            this.rdoBaudRate2400.Size = new System.Drawing.Size(69, 16);
            this.rdoBaudRate2400.TabIndex = 2;
            this.rdoBaudRate2400.TabStop = true;
            this.rdoBaudRate2400.Text = "2400 bps";
            this.rdoBaudRate2400.UseVisualStyleBackColor = true;
            // 
            // rdoBaudRate4800
            // 
            this.rdoBaudRate4800.AutoSize = true;
            this.rdoBaudRate4800.ForeColor = System.Drawing.Color.Black;
            this.rdoBaudRate4800.Location = new System.Drawing.Point(19, 40);
            this.rdoBaudRate4800.Name = "rdoBaudRate4800";
            this.rdoBaudRate4800.Size = new System.Drawing.Size(69, 16);
            this.rdoBaudRate4800.TabIndex = 1;
            this.rdoBaudRate4800.TabStop = true;
            this.rdoBaudRate4800.Text = "4800 bps";
            this.rdoBaudRate4800.UseVisualStyleBackColor = true;
            // 
            // rdoBaudRate9600
            // 
            this.rdoBaudRate9600.AutoSize = true;
            this.rdoBaudRate9600.Checked = true;
            this.rdoBaudRate9600.ForeColor = System.Drawing.Color.Black;
            this.rdoBaudRate9600.Location = new System.Drawing.Point(19, 20);
            this.rdoBaudRate9600.Name = "rdoBaudRate9600";
            this.rdoBaudRate9600.Size = new System.Drawing.Size(69, 16);
            this.rdoBaudRate9600.TabIndex = 0;
            this.rdoBaudRate9600.TabStop = true;
            this.rdoBaudRate9600.Text = "9600 bps";
            this.rdoBaudRate9600.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.nudUnit);
            this.groupBox12.Location = new System.Drawing.Point(15, 18);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(121, 88);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Number of Unit";
            // 
            // nudUnit
            // 
            this.nudUnit.Location = new System.Drawing.Point(18, 28);
            this.nudUnit.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nudUnit.Name = "nudUnit";
            this.nudUnit.Size = new System.Drawing.Size(47, 19);
            this.nudUnit.TabIndex = 0;
            this.nudUnit.ValueChanged += new System.EventHandler(this.nudUnit_ValueChanged);
            this.nudUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPageAux
            // 
            this.tabPageAux.Controls.Add(this.lstAux);
            this.tabPageAux.Location = new System.Drawing.Point(4, 21);
            this.tabPageAux.Name = "tabPageAux";
            this.tabPageAux.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAux.Size = new System.Drawing.Size(748, 419);
            this.tabPageAux.TabIndex = 10;
            this.tabPageAux.Text = "Auxiliary Power";
            this.tabPageAux.UseVisualStyleBackColor = true;
            // 
            // lstAux
            // 
            this.lstAux.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPower,
            this.colClass,
            this.colDevMsg,
            this.colZone,
            this.colSoak,
            this.colDelay,
            this.colDrill,
            this.colPreSig,
            this.colBypass});
            this.lstAux.FullRowSelect = true;
            this.lstAux.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstAux.HideSelection = false;
            this.lstAux.Location = new System.Drawing.Point(20, 20);
            this.lstAux.Name = "lstAux";
            this.lstAux.Size = new System.Drawing.Size(708, 376);
            this.lstAux.TabIndex = 12;
            this.lstAux.UseCompatibleStateImageBehavior = false;
            this.lstAux.View = System.Windows.Forms.View.Details;
            // 
            // colPower
            // 
            this.colPower.Text = "Setting";
            this.colPower.Width = 100;
            // 
            // colClass
            // 
            this.colClass.Text = "Classification";
            this.colClass.Width = 160;
            // 
            // colDevMsg
            // 
            this.colDevMsg.Text = "User Custom Message";
            this.colDevMsg.Width = 160;
            // 
            // colZone
            // 
            this.colZone.Text = "Zones";
            this.colZone.Width = 160;
            // 
            // colSoak
            // 
            this.colSoak.Text = "Soak";
            // 
            // colDelay
            // 
            this.colDelay.Text = "Delay";
            // 
            // colDrill
            // 
            this.colDrill.Text = "Drill";
            // 
            // colPreSig
            // 
            this.colPreSig.Text = "Pre-Sig.(PAS)";
            this.colPreSig.Width = 100;
            // 
            // colBypass
            // 
            this.colBypass.Text = "Bypass";
            // 
            // tabPageDact
            // 
            this.tabPageDact.Controls.Add(this.label30);
            this.tabPageDact.Controls.Add(this.cmbDactMode);
            this.tabPageDact.Controls.Add(this.groupBox2);
            this.tabPageDact.Controls.Add(this.dtpCallSet2);
            this.tabPageDact.Controls.Add(this.label44);
            this.tabPageDact.Controls.Add(this.nudCallNum);
            this.tabPageDact.Controls.Add(this.label43);
            this.tabPageDact.Controls.Add(this.groupBox16);
            this.tabPageDact.Location = new System.Drawing.Point(4, 21);
            this.tabPageDact.Name = "tabPageDact";
            this.tabPageDact.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDact.Size = new System.Drawing.Size(748, 419);
            this.tabPageDact.TabIndex = 9;
            this.tabPageDact.Text = "DACT";
            this.tabPageDact.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(288, 364);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 12);
            this.label30.TabIndex = 6;
            this.label30.Text = "DACT Mode Status";
            // 
            // cmbDactMode
            // 
            this.cmbDactMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDactMode.FormattingEnabled = true;
            this.cmbDactMode.Location = new System.Drawing.Point(400, 360);
            this.cmbDactMode.Name = "cmbDactMode";
            this.cmbDactMode.Size = new System.Drawing.Size(92, 20);
            this.cmbDactMode.TabIndex = 7;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbBypass);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.cmbDetect);
            this.groupBox2.Controls.Add(this.groupBox14);
            this.groupBox2.Location = new System.Drawing.Point(15, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(717, 164);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Telephone Line";
            // 
            // cmbBypass
            // 
            this.cmbBypass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBypass.FormattingEnabled = true;
            this.cmbBypass.Location = new System.Drawing.Point(556, 24);
            this.cmbBypass.Name = "cmbBypass";
            this.cmbBypass.Size = new System.Drawing.Size(140, 20);
            this.cmbBypass.TabIndex = 3;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(368, 28);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(146, 12);
            this.label40.TabIndex = 2;
            this.label40.Text = "Answering Machine Bypass";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(20, 28);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(97, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "Ring Detect Mode";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.txtPrefix2);
            this.groupBox1.Controls.Add(this.cmbMonitor2);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.cmbLine2);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Location = new System.Drawing.Point(364, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 100);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Line 2";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(8, 72);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(90, 12);
            this.label34.TabIndex = 4;
            this.label34.Text = "Line Prefix Code";
            // 
            // txtPrefix2
            // 
            this.txtPrefix2.AcceptAlpha = false;
            this.txtPrefix2.AcceptCustom = true;
            this.txtPrefix2.AcceptNum = false;
            this.txtPrefix2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix2.CustomStr = "pP0123456789";
            this.txtPrefix2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPrefix2.Location = new System.Drawing.Point(192, 68);
            this.txtPrefix2.MaxLength = 8;
            this.txtPrefix2.Name = "txtPrefix2";
            this.txtPrefix2.Size = new System.Drawing.Size(68, 19);
            this.txtPrefix2.TabIndex = 5;
            this.txtPrefix2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefix_KeyPress);
            // 
            // cmbMonitor2
            // 
            this.cmbMonitor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonitor2.FormattingEnabled = true;
            this.cmbMonitor2.Location = new System.Drawing.Point(192, 44);
            this.cmbMonitor2.Name = "cmbMonitor2";
            this.cmbMonitor2.Size = new System.Drawing.Size(128, 20);
            this.cmbMonitor2.TabIndex = 3;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(8, 48);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(103, 12);
            this.label41.TabIndex = 2;
            this.label41.Text = "Phone Line Monitor";
            // 
            // cmbLine2
            // 
            this.cmbLine2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine2.FormattingEnabled = true;
            this.cmbLine2.Location = new System.Drawing.Point(192, 20);
            this.cmbLine2.Name = "cmbLine2";
            this.cmbLine2.Size = new System.Drawing.Size(128, 20);
            this.cmbLine2.TabIndex = 1;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(8, 24);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(61, 12);
            this.label55.TabIndex = 0;
            this.label55.Text = "Phone Line";
            // 
            // cmbDetect
            // 
            this.cmbDetect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetect.FormattingEnabled = true;
            this.cmbDetect.Location = new System.Drawing.Point(204, 24);
            this.cmbDetect.Name = "cmbDetect";
            this.cmbDetect.Size = new System.Drawing.Size(140, 20);
            this.cmbDetect.TabIndex = 1;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.txtPrefix1);
            this.groupBox14.Controls.Add(this.cmbMonitor1);
            this.groupBox14.Controls.Add(this.label32);
            this.groupBox14.Controls.Add(this.label39);
            this.groupBox14.Controls.Add(this.cmbLine1);
            this.groupBox14.Controls.Add(this.label37);
            this.groupBox14.Location = new System.Drawing.Point(12, 52);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(340, 100);
            this.groupBox14.TabIndex = 4;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Line 1";
            // 
            // txtPrefix1
            // 
            this.txtPrefix1.AcceptAlpha = false;
            this.txtPrefix1.AcceptCustom = true;
            this.txtPrefix1.AcceptNum = false;
            this.txtPrefix1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix1.CustomStr = "pP0123456789";
            this.txtPrefix1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPrefix1.Location = new System.Drawing.Point(192, 68);
            this.txtPrefix1.MaxLength = 8;
            this.txtPrefix1.Name = "txtPrefix1";
            this.txtPrefix1.Size = new System.Drawing.Size(68, 19);
            this.txtPrefix1.TabIndex = 5;
            this.txtPrefix1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefix_KeyPress);
            // 
            // cmbMonitor1
            // 
            this.cmbMonitor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonitor1.Enabled = false;
            this.cmbMonitor1.FormattingEnabled = true;
            this.cmbMonitor1.Location = new System.Drawing.Point(192, 44);
            this.cmbMonitor1.Name = "cmbMonitor1";
            this.cmbMonitor1.Size = new System.Drawing.Size(128, 20);
            this.cmbMonitor1.TabIndex = 3;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(8, 72);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 12);
            this.label32.TabIndex = 4;
            this.label32.Text = "Line Prefix Code";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(8, 48);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(103, 12);
            this.label39.TabIndex = 2;
            this.label39.Text = "Phone Line Monitor";
            // 
            // cmbLine1
            // 
            this.cmbLine1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLine1.Enabled = false;
            this.cmbLine1.FormattingEnabled = true;
            this.cmbLine1.Location = new System.Drawing.Point(192, 20);
            this.cmbLine1.Name = "cmbLine1";
            this.cmbLine1.Size = new System.Drawing.Size(128, 20);
            this.cmbLine1.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(8, 24);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(61, 12);
            this.label37.TabIndex = 0;
            this.label37.Text = "Phone Line";
            // 
            // dtpCallSet2
            // 
            this.dtpCallSet2.CustomFormat = "HH : mm";
            this.dtpCallSet2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCallSet2.Location = new System.Drawing.Point(188, 384);
            this.dtpCallSet2.Name = "dtpCallSet2";
            this.dtpCallSet2.ShowUpDown = true;
            this.dtpCallSet2.Size = new System.Drawing.Size(65, 19);
            this.dtpCallSet2.TabIndex = 5;
            this.dtpCallSet2.Value = new System.DateTime(2008, 3, 12, 9, 0, 0, 0);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(28, 388);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(87, 12);
            this.label44.TabIndex = 4;
            this.label44.Text = "Daily Test Time";
            // 
            // nudCallNum
            // 
            this.nudCallNum.Location = new System.Drawing.Point(188, 360);
            this.nudCallNum.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudCallNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCallNum.Name = "nudCallNum";
            this.nudCallNum.Size = new System.Drawing.Size(64, 19);
            this.nudCallNum.TabIndex = 3;
            this.nudCallNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCallNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(28, 364);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(155, 12);
            this.label43.TabIndex = 2;
            this.label43.Text = "Daily Test Call Number (1-4)";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label31);
            this.groupBox16.Controls.Add(this.lstDact);
            this.groupBox16.Controls.Add(this.btnPrm);
            this.groupBox16.Controls.Add(this.label42);
            this.groupBox16.Controls.Add(this.chkComputer);
            this.groupBox16.Controls.Add(this.chkAccount2);
            this.groupBox16.Location = new System.Drawing.Point(15, 196);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(717, 148);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Account Record";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(22, 39);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "Account1";
            // 
            // lstDact
            // 
            this.lstDact.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lstDact.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAccName,
            this.colRptFmt,
            this.colEvtTyp,
            this.colNumRpt,
            this.colRptTyp,
            this.colRcvTyp,
            this.colAccId,
            this.colPhnNum1,
            this.colPhnNum2});
            this.lstDact.FullRowSelect = true;
            this.lstDact.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstDact.HideSelection = false;
            this.lstDact.Location = new System.Drawing.Point(81, 13);
            this.lstDact.MultiSelect = false;
            this.lstDact.Name = "lstDact";
            this.lstDact.Size = new System.Drawing.Size(627, 95);
            this.lstDact.TabIndex = 4;
            this.lstDact.UseCompatibleStateImageBehavior = false;
            this.lstDact.View = System.Windows.Forms.View.Details;
            // 
            // colAccName
            // 
            this.colAccName.Text = "";
            this.colAccName.Width = 87;
            // 
            // colRptFmt
            // 
            this.colRptFmt.Text = "Reporting Format";
            this.colRptFmt.Width = 115;
            // 
            // colEvtTyp
            // 
            this.colEvtTyp.Text = "Event Type";
            this.colEvtTyp.Width = 74;
            // 
            // colNumRpt
            // 
            this.colNumRpt.Text = "Number of Report";
            this.colNumRpt.Width = 107;
            // 
            // colRptTyp
            // 
            this.colRptTyp.Text = "Report Type";
            this.colRptTyp.Width = 90;
            // 
            // colRcvTyp
            // 
            this.colRcvTyp.Text = "Receiver Type";
            this.colRcvTyp.Width = 89;
            // 
            // colAccId
            // 
            this.colAccId.Text = "ID #";
            // 
            // colPhnNum1
            // 
            this.colPhnNum1.Text = "Phone#(Primary)";
            this.colPhnNum1.Width = 180;
            // 
            // colPhnNum2
            // 
            this.colPhnNum2.Text = "Phone#(Secondary)";
            this.colPhnNum2.Width = 180;
            // 
            // btnPrm
            // 
            this.btnPrm.ForeColor = System.Drawing.Color.Black;
            this.btnPrm.Location = new System.Drawing.Point(80, 116);
            this.btnPrm.Name = "btnPrm";
            this.btnPrm.Size = new System.Drawing.Size(116, 20);
            this.btnPrm.TabIndex = 5;
            this.btnPrm.Text = "Set Parameter";
            this.btnPrm.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(49, 93);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(26, 12);
            this.label42.TabIndex = 3;
            this.label42.Text = "/PC";
            this.label42.Visible = false;
            // 
            // chkComputer
            // 
            this.chkComputer.AutoSize = true;
            this.chkComputer.ForeColor = System.Drawing.Color.Black;
            this.chkComputer.Location = new System.Drawing.Point(6, 73);
            this.chkComputer.Name = "chkComputer";
            this.chkComputer.Size = new System.Drawing.Size(73, 16);
            this.chkComputer.TabIndex = 2;
            this.chkComputer.Tag = "2";
            this.chkComputer.Text = "Computer";
            this.chkComputer.UseVisualStyleBackColor = true;
            this.chkComputer.Visible = false;
            // 
            // chkAccount2
            // 
            this.chkAccount2.AutoSize = true;
            this.chkAccount2.ForeColor = System.Drawing.Color.Black;
            this.chkAccount2.Location = new System.Drawing.Point(6, 52);
            this.chkAccount2.Name = "chkAccount2";
            this.chkAccount2.Size = new System.Drawing.Size(72, 16);
            this.chkAccount2.TabIndex = 1;
            this.chkAccount2.Tag = "1";
            this.chkAccount2.Text = "Account2";
            this.chkAccount2.UseVisualStyleBackColor = true;
            // 
            // CtrlSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Name = "CtrlSystem";
            this.Size = new System.Drawing.Size(765, 451);
            this.Load += new System.EventHandler(this.CtrlSystem_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPageFile.ResumeLayout(false);
            this.grpFileVersion.ResumeLayout(false);
            this.grpFileVersion.PerformLayout();
            this.tabPageSystem.ResumeLayout(false);
            this.grpPFCSet.ResumeLayout(false);
            this.grpPFCSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoSilence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPasTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInhibitTime)).EndInit();
            this.grpLocalSet.ResumeLayout(false);
            this.grpLocalSet.PerformLayout();
            this.tabPageBlank.ResumeLayout(false);
            this.tabPageBlank.PerformLayout();
            this.tabPageCross.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabCrossZone.ResumeLayout(false);
            this.pagCross1.ResumeLayout(false);
            this.pagCross1.PerformLayout();
            this.pagCross2.ResumeLayout(false);
            this.pagCross2.PerformLayout();
            this.pagCross3.ResumeLayout(false);
            this.pagCross3.PerformLayout();
            this.pagCross4.ResumeLayout(false);
            this.pagCross4.PerformLayout();
            this.tabPageCount.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabCountZone.ResumeLayout(false);
            this.pagCount1.ResumeLayout(false);
            this.pagCount1.PerformLayout();
            this.pagCount2.ResumeLayout(false);
            this.pagCount2.PerformLayout();
            this.pagCount3.ResumeLayout(false);
            this.pagCount3.PerformLayout();
            this.pagCount4.ResumeLayout(false);
            this.pagCount4.PerformLayout();
            this.tabPageZone.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPageSchedule.ResumeLayout(false);
            this.grpDaylight.ResumeLayout(false);
            this.grpDaylight.PerformLayout();
            this.grpHoliday.ResumeLayout(false);
            this.grpNightMode.ResumeLayout(false);
            this.grpNightMode.PerformLayout();
            this.grpDay.ResumeLayout(false);
            this.grpDay.PerformLayout();
            this.tabPageUnit.ResumeLayout(false);
            this.grpUnit.ResumeLayout(false);
            this.grpUnit.PerformLayout();
            this.tabPageAnn.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudUnit)).EndInit();
            this.tabPageAux.ResumeLayout(false);
            this.tabPageDact.ResumeLayout(false);
            this.tabPageDact.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCallNum)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
