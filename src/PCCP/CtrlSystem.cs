/*
 * Builds a WinForms UserControl whose child controls are held in fields, almost all public, and
 * spread across tab pages such as file, system, blank, cross, count, zone, schedule, unit,
 * annunciator, DACT and aux. The constructor runs InitializeComponent first. It then writes a
 * numbered caption into the check box of each repeated sub-control: 8 CtrlBlank, 32 CtrlCross, 32
 * CtrlCount and 20 CtrlHoliday. InitInput runs last. DisposeComponents releases the designer
 * container only when one was assigned.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PCCP
{
	public partial class CtrlSystem : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Nearly every control field is public, so any code holding a CtrlSystem instance can read
		/// or change it. Renaming or retyping one of these fields changes the class's public
		/// surface, not just its layout.
		/// </summary>
		public System.Windows.Forms.TabControl tabMain;
		/// <summary>
		/// Each TabPage field is one page of tabMain. The controls declared after it, up to the
		/// next TabPage, are named for that page's settings.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageFile;
		public System.Windows.Forms.GroupBox grpFileVersion;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox txtChange;
		public System.Windows.Forms.TextBox txtCreation;
		public System.Windows.Forms.TextBox txtJobName;
		public System.Windows.Forms.Label label1;
		/// <summary>
		/// The system page mixes plain WinForms controls with ComboBoxEx and NumericUpDownEx types
		/// declared elsewhere in the namespace, so their behaviour is not that of the base WinForms
		/// classes.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageSystem;
		public System.Windows.Forms.GroupBox grpPFCSet;
		public System.Windows.Forms.CheckBox chkVerification;
		public System.Windows.Forms.CheckBox chkFutureUse;
		/// <summary>
		/// nudAutoSilence, nudPreSignal and nudInhibitTime use NumericUpDownEx, while nudPasTime
		/// uses NumericUpDownEx3. They are separate types, so code that casts or handles them
		/// together must allow for both.
		/// </summary>
		public NumericUpDownEx nudAutoSilence;
		public NumericUpDownEx3 nudPasTime;
		public NumericUpDownEx nudPreSignal;
		public System.Windows.Forms.CheckBox chkVerifyBuzzer;
		public System.Windows.Forms.CheckBox chkPreAlarm;
		public System.Windows.Forms.CheckBox chkAutoSilence;
		public System.Windows.Forms.CheckBox chkPasTime;
		public System.Windows.Forms.CheckBox chkPreSignal;
		public NumericUpDownEx nudInhibitTime;
		/// <summary>
		/// These seven ComboBoxEx fields sit with the check boxes and numeric inputs above them on
		/// the system page.
		/// </summary>
		public ComboBoxEx cmbOutputStyle;
		public ComboBoxEx cmbSynchroSetting;
		public ComboBoxEx cmbLoopStyle;
		public ComboBoxEx cmbAbortType;
		public ComboBoxEx cmb2ndStageCode;
		public ComboBoxEx cmb1stStageCode;
		public ComboBoxEx cmbNACCodeType;
		public System.Windows.Forms.Label label58;
		public System.Windows.Forms.Label label57;
		public System.Windows.Forms.Label label54;
		public System.Windows.Forms.Label label53;
		public System.Windows.Forms.Label label52;
		public System.Windows.Forms.Label label51;
		public System.Windows.Forms.Label label50;
		public System.Windows.Forms.Label label49;
		public System.Windows.Forms.Label label48;
		public System.Windows.Forms.Label label47;
		public System.Windows.Forms.GroupBox grpLocalSet;
		public ComboBoxEx cmbDateFormat;
		public System.Windows.Forms.Label label46;
		public ComboBoxEx cmbUnitType;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox txtStandbyMsg2;
		public System.Windows.Forms.TextBox txtStandbyMsg1;
		public System.Windows.Forms.Label label6;
		/// <summary>
		/// tabPageBlank has no direct child fields listed here; its content is the eight ctrlBlank
		/// sub-controls declared further down.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageBlank;
		/// <summary>
		/// The cross page holds label fields and tabCrossZone. tabCrossZone has four pages,
		/// pagCross1 to pagCross4, and the 32 ctrlCross sub-controls are declared later.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageCross;
		public System.Windows.Forms.GroupBox groupBox4;
		public System.Windows.Forms.Label label15;
		public System.Windows.Forms.Label label14;
		public System.Windows.Forms.Label label13;
		public System.Windows.Forms.Label label12;
		public System.Windows.Forms.Label label11;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.TabControl tabCrossZone;
		public System.Windows.Forms.TabPage pagCross1;
		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.Label label8;
		public System.Windows.Forms.TabPage pagCross2;
		public System.Windows.Forms.Label label59;
		public System.Windows.Forms.Label label60;
		public System.Windows.Forms.TabPage pagCross3;
		public System.Windows.Forms.Label label61;
		public System.Windows.Forms.Label label62;
		public System.Windows.Forms.TabPage pagCross4;
		public System.Windows.Forms.Label label63;
		public System.Windows.Forms.Label label64;
		/// <summary>
		/// The count page mirrors the cross page: tabCountZone has four pages, pagCount1 to
		/// pagCount4, and the 32 ctrlCount sub-controls are declared later.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageCount;
		public System.Windows.Forms.GroupBox groupBox5;
		public System.Windows.Forms.Label label27;
		public System.Windows.Forms.Label label19;
		public System.Windows.Forms.Label label20;
		public System.Windows.Forms.Label label26;
		public System.Windows.Forms.Label label21;
		public System.Windows.Forms.Label label22;
		public System.Windows.Forms.Label label25;
		public System.Windows.Forms.Label label23;
		public System.Windows.Forms.Label label24;
		public System.Windows.Forms.TabControl tabCountZone;
		public System.Windows.Forms.TabPage pagCount1;
		public System.Windows.Forms.Label label18;
		public System.Windows.Forms.Label label16;
		public System.Windows.Forms.Label label17;
		public System.Windows.Forms.TabPage pagCount2;
		public System.Windows.Forms.Label label65;
		public System.Windows.Forms.Label label66;
		public System.Windows.Forms.Label label67;
		public System.Windows.Forms.TabPage pagCount3;
		public System.Windows.Forms.Label label68;
		public System.Windows.Forms.Label label69;
		public System.Windows.Forms.Label label70;
		public System.Windows.Forms.TabPage pagCount4;
		public System.Windows.Forms.Label label71;
		public System.Windows.Forms.Label label72;
		public System.Windows.Forms.Label label73;
		/// <summary>
		/// The zone page pairs the lstZoneSetting list view (zone number and attribute columns)
		/// with nine radio buttons in groupBox6.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageZone;
		public ListViewEx lstZoneSetting;
		public System.Windows.Forms.ColumnHeader colZoneNo;
		public System.Windows.Forms.ColumnHeader colZoneAttribute;
		public System.Windows.Forms.GroupBox groupBox6;
		/// <summary>
		/// There are nine zone attribute radio buttons, from rdoZoneNoAttribute through rdoZoneNAC.
		/// Their names match the attribute column of lstZoneSetting.
		/// </summary>
		public System.Windows.Forms.RadioButton rdoZoneNoAttribute;
		public System.Windows.Forms.RadioButton rdoZoneSuppression;
		public System.Windows.Forms.RadioButton rdoZone120Pulse;
		public System.Windows.Forms.RadioButton rdoZone60Pulse;
		public System.Windows.Forms.RadioButton rdoZoneContinuous;
		public System.Windows.Forms.RadioButton rdoZone2ndStage;
		public System.Windows.Forms.RadioButton rdoZone1stStage;
		public System.Windows.Forms.RadioButton rdoZoneSynchro;
		public System.Windows.Forms.RadioButton rdoZoneNAC;
		/// <summary>
		/// The schedule page groups the day, night mode, holiday and daylight boxes. Its
		/// day-of-week check boxes run Sunday to Saturday, plus chkHoliday.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageSchedule;
		public System.Windows.Forms.GroupBox grpDaylight;
		public System.Windows.Forms.Label label33;
		public System.Windows.Forms.GroupBox grpHoliday;
		public System.Windows.Forms.GroupBox grpNightMode;
		public System.Windows.Forms.CheckBox chkHoliday;
		public System.Windows.Forms.CheckBox chkSaturday;
		public System.Windows.Forms.CheckBox chkFriday;
		public System.Windows.Forms.CheckBox chkThursday;
		public System.Windows.Forms.CheckBox chkWednesday;
		public System.Windows.Forms.CheckBox chkTuesday;
		public System.Windows.Forms.CheckBox chkMonday;
		public System.Windows.Forms.CheckBox chkSunday;
		public System.Windows.Forms.GroupBox grpDay;
		/// <summary>
		/// dtpStartTime and dtpEndTime are DateTimePickerEx, declared elsewhere, and sit beside
		/// label28 and label29 in grpDay.
		/// </summary>
		public DateTimePickerEx dtpEndTime;
		public DateTimePickerEx dtpStartTime;
		public System.Windows.Forms.Label label29;
		public System.Windows.Forms.Label label28;
		/// <summary>
		/// The unit page has three check box and combo box pairs, chkAle1 to chkAle3 with cmbAle1
		/// to cmbAle3, matched by their number suffix.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageUnit;
		public System.Windows.Forms.GroupBox grpUnit;
		public ComboBoxEx cmbAle3;
		public ComboBoxEx cmbAle2;
		public ComboBoxEx cmbAle1;
		public System.Windows.Forms.CheckBox chkAle3;
		public System.Windows.Forms.CheckBox chkAle2;
		public System.Windows.Forms.CheckBox chkAle1;
		/// <summary>
		/// The annunciator page combines lstAnnunciator (line number and ID columns), a baud rate
		/// group and nudUnit.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageAnn;
		public ListViewEx lstAnnunciator;
		public System.Windows.Forms.ColumnHeader colLineNo;
		public System.Windows.Forms.ColumnHeader colLineID;
		public System.Windows.Forms.GroupBox groupBox13;
		/// <summary>
		/// There are three baud rate radio buttons, for 2400, 4800 and 9600, in groupBox13.
		/// </summary>
		public System.Windows.Forms.RadioButton rdoBaudRate2400;
		public System.Windows.Forms.RadioButton rdoBaudRate4800;
		public System.Windows.Forms.RadioButton rdoBaudRate9600;
		public System.Windows.Forms.GroupBox groupBox12;
		public NumericUpDownEx3 nudUnit;
		/// <summary>
		/// The DACT page holds nudCallNum, the lstDact list view with its column headers, and the
		/// line, monitor, detect and bypass combo boxes declared below.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageDact;
		public NumericUpDownEx3 nudCallNum;
		public System.Windows.Forms.Label label43;
		public System.Windows.Forms.GroupBox groupBox16;
		/// <summary>
		/// lstDact is a ListViewEx. Its column headers are declared as separate fields, colAccName
		/// through colPhnNum1, and colPhnNum2 further down.
		/// </summary>
		public ListViewEx lstDact;
		public System.Windows.Forms.ColumnHeader colAccName;
		public System.Windows.Forms.ColumnHeader colRptFmt;
		public System.Windows.Forms.ColumnHeader colEvtTyp;
		public System.Windows.Forms.ColumnHeader colNumRpt;
		public System.Windows.Forms.ColumnHeader colRptTyp;
		public System.Windows.Forms.ColumnHeader colRcvTyp;
		public System.Windows.Forms.ColumnHeader colAccId;
		public System.Windows.Forms.ColumnHeader colPhnNum1;
		public System.Windows.Forms.Button btnPrm;
		public System.Windows.Forms.Label label42;
		public System.Windows.Forms.CheckBox chkComputer;
		public System.Windows.Forms.CheckBox chkAccount2;
		public System.Windows.Forms.GroupBox groupBox14;
		public ComboBoxEx cmbDetect;
		public ComboBoxEx cmbLine1;
		public System.Windows.Forms.Label label38;
		public System.Windows.Forms.Label label37;
		/// <summary>
		/// There are 32 CtrlCross fields, ctrlCross1 to ctrlCross32, declared out of numeric order.
		/// Order here has no effect: the constructor addresses each one by name.
		/// </summary>
		public CtrlCross ctrlCross8;
		public CtrlCross ctrlCross7;
		public CtrlCross ctrlCross6;
		public CtrlCross ctrlCross5;
		public CtrlCross ctrlCross4;
		public CtrlCross ctrlCross3;
		public CtrlCross ctrlCross2;
		public CtrlCross ctrlCross1;
		public CtrlCross ctrlCross10;
		public CtrlCross ctrlCross9;
		public CtrlCross ctrlCross11;
		public CtrlCross ctrlCross12;
		public CtrlCross ctrlCross13;
		public CtrlCross ctrlCross14;
		public CtrlCross ctrlCross15;
		public CtrlCross ctrlCross16;
		public CtrlCross ctrlCross17;
		public CtrlCross ctrlCross18;
		public CtrlCross ctrlCross19;
		public CtrlCross ctrlCross20;
		public CtrlCross ctrlCross21;
		public CtrlCross ctrlCross22;
		public CtrlCross ctrlCross23;
		public CtrlCross ctrlCross24;
		public CtrlCross ctrlCross25;
		public CtrlCross ctrlCross26;
		public CtrlCross ctrlCross27;
		public CtrlCross ctrlCross28;
		public CtrlCross ctrlCross29;
		public CtrlCross ctrlCross30;
		public CtrlCross ctrlCross31;
		public CtrlCross ctrlCross32;
		/// <summary>
		/// There are 32 CtrlCount fields, ctrlCount1 to ctrlCount32, also declared out of numeric
		/// order.
		/// </summary>
		public CtrlCount ctrlCount1;
		public CtrlCount ctrlCount9;
		public CtrlCount ctrlCount8;
		public CtrlCount ctrlCount7;
		public CtrlCount ctrlCount6;
		public CtrlCount ctrlCount5;
		public CtrlCount ctrlCount4;
		public CtrlCount ctrlCount3;
		public CtrlCount ctrlCount2;
		public CtrlCount ctrlCount10;
		public CtrlCount ctrlCount20;
		public CtrlCount ctrlCount19;
		public CtrlCount ctrlCount18;
		public CtrlCount ctrlCount17;
		public CtrlCount ctrlCount16;
		public CtrlCount ctrlCount15;
		public CtrlCount ctrlCount14;
		public CtrlCount ctrlCount13;
		public CtrlCount ctrlCount12;
		public CtrlCount ctrlCount11;
		public CtrlCount ctrlCount30;
		public CtrlCount ctrlCount29;
		public CtrlCount ctrlCount28;
		public CtrlCount ctrlCount27;
		public CtrlCount ctrlCount26;
		public CtrlCount ctrlCount25;
		public CtrlCount ctrlCount24;
		public CtrlCount ctrlCount23;
		public CtrlCount ctrlCount22;
		public CtrlCount ctrlCount21;
		public CtrlCount ctrlCount32;
		public CtrlCount ctrlCount31;
		/// <summary>
		/// There are 8 CtrlBlank fields, ctrlBlank1 to ctrlBlank8, listed in reverse order.
		/// </summary>
		public CtrlBlank ctrlBlank8;
		public CtrlBlank ctrlBlank7;
		public CtrlBlank ctrlBlank6;
		public CtrlBlank ctrlBlank5;
		public CtrlBlank ctrlBlank4;
		public CtrlBlank ctrlBlank3;
		public CtrlBlank ctrlBlank2;
		public CtrlBlank ctrlBlank1;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.Label label5;
		/// <summary>
		/// There are 20 CtrlHoliday fields: 18 down to 1, then 20 and 19. The constructor still
		/// numbers each caption by its field name.
		/// </summary>
		public CtrlHoliday ctrlHoliday18;
		public CtrlHoliday ctrlHoliday17;
		public CtrlHoliday ctrlHoliday16;
		public CtrlHoliday ctrlHoliday15;
		public CtrlHoliday ctrlHoliday14;
		public CtrlHoliday ctrlHoliday13;
		public CtrlHoliday ctrlHoliday12;
		public CtrlHoliday ctrlHoliday11;
		public CtrlHoliday ctrlHoliday10;
		public CtrlHoliday ctrlHoliday9;
		public CtrlHoliday ctrlHoliday8;
		public CtrlHoliday ctrlHoliday7;
		public CtrlHoliday ctrlHoliday6;
		public CtrlHoliday ctrlHoliday5;
		public CtrlHoliday ctrlHoliday4;
		public CtrlHoliday ctrlHoliday3;
		public CtrlHoliday ctrlHoliday2;
		public CtrlHoliday ctrlHoliday1;
		public CtrlHoliday ctrlHoliday20;
		public CtrlHoliday ctrlHoliday19;
		public ComboBoxEx cmbMonitor1;
		public System.Windows.Forms.Label label39;
		public System.Windows.Forms.GroupBox groupBox1;
		public ComboBoxEx cmbMonitor2;
		public System.Windows.Forms.Label label41;
		public ComboBoxEx cmbLine2;
		public System.Windows.Forms.Label label55;
		public ComboBoxEx cmbBypass;
		public System.Windows.Forms.Label label40;
		/// <summary>
		/// colPhnNum2 is private, unlike the lstDact headers above it, so it can only be reached
		/// from inside this class.
		/// </summary>
		private System.Windows.Forms.ColumnHeader colPhnNum2;
		public DateTimePickerEx dtpCallSet2;
		public System.Windows.Forms.Label label44;
		public System.Windows.Forms.GroupBox groupBox2;
		public ComboBoxEx cmbTwoStageTime;
		public System.Windows.Forms.Label label36;
		public System.Windows.Forms.Label label74;
		public System.Windows.Forms.Label label56;
		public System.Windows.Forms.Label label45;
		/// <summary>
		/// The aux page uses lstAux. Of its columns, only colPower and colZone are public;
		/// colClass, colDevMsg, colDrill, colPreSig and colBypass, plus colSoak and colDelay
		/// declared further down, are private.
		/// </summary>
		public System.Windows.Forms.TabPage tabPageAux;
		public ListViewEx lstAux;
		public System.Windows.Forms.ColumnHeader colPower;
		public System.Windows.Forms.ColumnHeader colZone;
		private System.Windows.Forms.ColumnHeader colClass;
		private System.Windows.Forms.ColumnHeader colDevMsg;
		private System.Windows.Forms.ColumnHeader colDrill;
		private System.Windows.Forms.ColumnHeader colPreSig;
		private System.Windows.Forms.ColumnHeader colBypass;
		public DateTimePickerEx dtpEndDay;
		public DateTimePickerEx dtpStartDay;
		public System.Windows.Forms.Label label31;
		public System.Windows.Forms.Label label32;
		/// <summary>
		/// txtPrefix1 and txtPrefix2 use TextBoxEx rather than the plain TextBox used on the file
		/// page.
		/// </summary>
		public TextBoxEx txtPrefix1;
		private System.Windows.Forms.ColumnHeader colSoak;
		private System.Windows.Forms.ColumnHeader colDelay;
		public ComboBoxEx cmbMainPower;
		public System.Windows.Forms.Label label34;
		public TextBoxEx txtPrefix2;
		public System.Windows.Forms.CheckBox chkDaylight;
		public System.Windows.Forms.Label label30;
		/// <summary>
		/// cmbDactMode is the last control field; the designer container follows it.
		/// </summary>
		public ComboBoxEx cmbDactMode;

		/// <summary>
		/// 필수적인 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Order matters in this constructor. Every field starts as null until InitializeComponent
		/// assigns it, so the caption assignments below must come after that call, or they would
		/// dereference null sub-controls.
		/// </summary>
		public CtrlSystem()
		{
			// 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
			InitializeComponent();

			// Each blank sub-control's chkBlank gets a caption numbered after its field, so
			// ctrlBlank3 shows "Blank3". The caption number must match the field suffix, or the
			// screen and the field would refer to different items.
			ctrlBlank1.chkBlank.Text = "Blank1";
			ctrlBlank2.chkBlank.Text = "Blank2";
			ctrlBlank3.chkBlank.Text = "Blank3";
			ctrlBlank4.chkBlank.Text = "Blank4";
			ctrlBlank5.chkBlank.Text = "Blank5";
			ctrlBlank6.chkBlank.Text = "Blank6";
			ctrlBlank7.chkBlank.Text = "Blank7";
			ctrlBlank8.chkBlank.Text = "Blank8";

			// Same numbering for all 32 cross sub-controls through chkCross. For example,
			// ctrlCross17 gets "Cross17".
			ctrlCross1.chkCross.Text = "Cross1";
			ctrlCross2.chkCross.Text = "Cross2";
			ctrlCross3.chkCross.Text = "Cross3";
			ctrlCross4.chkCross.Text = "Cross4";
			ctrlCross5.chkCross.Text = "Cross5";
			ctrlCross6.chkCross.Text = "Cross6";
			ctrlCross7.chkCross.Text = "Cross7";
			ctrlCross8.chkCross.Text = "Cross8";
			ctrlCross9.chkCross.Text = "Cross9";
			ctrlCross10.chkCross.Text = "Cross10";
			ctrlCross11.chkCross.Text = "Cross11";
			ctrlCross12.chkCross.Text = "Cross12";
			ctrlCross13.chkCross.Text = "Cross13";
			ctrlCross14.chkCross.Text = "Cross14";
			ctrlCross15.chkCross.Text = "Cross15";
			ctrlCross16.chkCross.Text = "Cross16";
			ctrlCross17.chkCross.Text = "Cross17";
			ctrlCross18.chkCross.Text = "Cross18";
			ctrlCross19.chkCross.Text = "Cross19";
			ctrlCross20.chkCross.Text = "Cross20";
			ctrlCross21.chkCross.Text = "Cross21";
			ctrlCross22.chkCross.Text = "Cross22";
			ctrlCross23.chkCross.Text = "Cross23";
			ctrlCross24.chkCross.Text = "Cross24";
			ctrlCross25.chkCross.Text = "Cross25";
			ctrlCross26.chkCross.Text = "Cross26";
			ctrlCross27.chkCross.Text = "Cross27";
			ctrlCross28.chkCross.Text = "Cross28";
			ctrlCross29.chkCross.Text = "Cross29";
			ctrlCross30.chkCross.Text = "Cross30";
			ctrlCross31.chkCross.Text = "Cross31";
			ctrlCross32.chkCross.Text = "Cross32";

			// Count captions use the prefix "Counting", not "Count". For example, ctrlCount12 gets
			// "Counting12".
			ctrlCount1.chkCount.Text = "Counting1";
			ctrlCount2.chkCount.Text = "Counting2";
			ctrlCount3.chkCount.Text = "Counting3";
			ctrlCount4.chkCount.Text = "Counting4";
			ctrlCount5.chkCount.Text = "Counting5";
			ctrlCount6.chkCount.Text = "Counting6";
			ctrlCount7.chkCount.Text = "Counting7";
			ctrlCount8.chkCount.Text = "Counting8";
			ctrlCount9.chkCount.Text = "Counting9";
			ctrlCount10.chkCount.Text = "Counting10";
			ctrlCount11.chkCount.Text = "Counting11";
			ctrlCount12.chkCount.Text = "Counting12";
			ctrlCount13.chkCount.Text = "Counting13";
			ctrlCount14.chkCount.Text = "Counting14";
			ctrlCount15.chkCount.Text = "Counting15";
			ctrlCount16.chkCount.Text = "Counting16";
			ctrlCount17.chkCount.Text = "Counting17";
			ctrlCount18.chkCount.Text = "Counting18";
			ctrlCount19.chkCount.Text = "Counting19";
			ctrlCount20.chkCount.Text = "Counting20";
			ctrlCount21.chkCount.Text = "Counting21";
			ctrlCount22.chkCount.Text = "Counting22";
			ctrlCount23.chkCount.Text = "Counting23";
			ctrlCount24.chkCount.Text = "Counting24";
			ctrlCount25.chkCount.Text = "Counting25";
			ctrlCount26.chkCount.Text = "Counting26";
			ctrlCount27.chkCount.Text = "Counting27";
			ctrlCount28.chkCount.Text = "Counting28";
			ctrlCount29.chkCount.Text = "Counting29";
			ctrlCount30.chkCount.Text = "Counting30";
			ctrlCount31.chkCount.Text = "Counting31";
			ctrlCount32.chkCount.Text = "Counting32";

			// Holiday captions run from 1 to 20 through chkHoliday. They follow the field names,
			// not the order the fields are declared in.
			ctrlHoliday1.chkHoliday.Text = "Holiday1";
			ctrlHoliday2.chkHoliday.Text = "Holiday2";
			ctrlHoliday3.chkHoliday.Text = "Holiday3";
			ctrlHoliday4.chkHoliday.Text = "Holiday4";
			ctrlHoliday5.chkHoliday.Text = "Holiday5";
			ctrlHoliday6.chkHoliday.Text = "Holiday6";
			ctrlHoliday7.chkHoliday.Text = "Holiday7";
			ctrlHoliday8.chkHoliday.Text = "Holiday8";
			ctrlHoliday9.chkHoliday.Text = "Holiday9";
			ctrlHoliday10.chkHoliday.Text = "Holiday10";
			ctrlHoliday11.chkHoliday.Text = "Holiday11";
			ctrlHoliday12.chkHoliday.Text = "Holiday12";
			ctrlHoliday13.chkHoliday.Text = "Holiday13";
			ctrlHoliday14.chkHoliday.Text= "Holiday14";
			ctrlHoliday15.chkHoliday.Text = "Holiday15";
			ctrlHoliday16.chkHoliday.Text = "Holiday16";
			ctrlHoliday17.chkHoliday.Text = "Holiday17";
			ctrlHoliday18.chkHoliday.Text = "Holiday18";
			ctrlHoliday19.chkHoliday.Text = "Holiday19";
			ctrlHoliday20.chkHoliday.Text = "Holiday20";

			// InitInput is called last, after every sub-control exists and carries its numbered
			// caption.
			InitInput();
		}

		/// <summary>
		/// Releases the designer container, which is the only field this method touches.
		/// </summary>
		private void DisposeComponents()
		{
			// components starts as null and stays null unless something assigns it, so the check
			// prevents a NullReferenceException when there is nothing to dispose.
			if(components != null)
			{
				// Disposing the container disposes whatever components were added to it.
				components.Dispose();
			}
		}
	}
}
