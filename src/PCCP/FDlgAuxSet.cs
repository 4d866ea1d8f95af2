/*
 * Modal dialog that edits one auxiliary power output: an output type, a classification that only
 * type value 3 allows, soak and delay times, two 20-character messages, drill, pre-signal and
 * bypass flags, and up to 14 active zone numbers. Callers move values in and out through the p_
 * properties and read them after the dialog closes with OK. bDisplay keeps the
 * SelectedIndexChanged handlers quiet while the constructor fills the combos. intAuxPowerOld and
 * intAuxClassOld hold the last accepted type and class, so a real change clears the dependent
 * fields, and a user who refuses the loss prompt gets the old choice back.
 */
namespace PCCP
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class FDlgAuxSet : Form
    {
        /// <summary>
        /// False while the constructor fills the form, so the two SelectedIndexChanged handlers
        /// ignore its own changes.
        /// </summary>
        private bool bDisplay;
        private Button btnCancel;
        private Button btnOK;
        /// <summary>
        /// Zone check boxes by slot, filled by InitArray; slot i is zone i+1 and pairs with
        /// arr_nudActZone[i].
        /// </summary>
        private System.Windows.Forms.CheckBox[] arr_chkActZone;
        private NumericUpDownEx3[] arr_nudActZone;
        /// <summary>
        /// Lines of user-defined classes passed to the constructor; AddCmbDevClassBlank reads slots
        /// 0 to 7.
        /// </summary>
        private string[] arr_strBlank;
        private Container components;
        private System.Windows.Forms.CheckBox chkActZone1;
        private System.Windows.Forms.CheckBox chkActZone10;
        private System.Windows.Forms.CheckBox chkActZone11;
        private System.Windows.Forms.CheckBox chkActZone12;
        private System.Windows.Forms.CheckBox chkActZone13;
        private System.Windows.Forms.CheckBox chkActZone14;
        private System.Windows.Forms.CheckBox chkActZone2;
        private System.Windows.Forms.CheckBox chkActZone3;
        private System.Windows.Forms.CheckBox chkActZone4;
        private System.Windows.Forms.CheckBox chkActZone5;
        private System.Windows.Forms.CheckBox chkActZone6;
        private System.Windows.Forms.CheckBox chkActZone7;
        private System.Windows.Forms.CheckBox chkActZone8;
        private System.Windows.Forms.CheckBox chkActZone9;
        private System.Windows.Forms.CheckBox chkDisable;
        private System.Windows.Forms.CheckBox chkDrill;
        private System.Windows.Forms.CheckBox chkPreSig;
        private System.Windows.Forms.ComboBox cmbAuxPower;
        private System.Windows.Forms.ComboBox cmbClass;
        private System.Windows.Forms.Label Classification;
        private System.Windows.Forms.GroupBox grp_ActZone;
        private System.Windows.Forms.GroupBox grp_Class;
        private System.Windows.Forms.GroupBox grp_Param;
        /// <summary>
        /// Last accepted class value, or -1 when none has been accepted since the type last
        /// changed.
        /// </summary>
        private int intAuxClassOld;
        /// <summary>
        /// Last accepted type value, or -1 before the first choice; -1 keeps the first pick from
        /// raising the loss prompt.
        /// </summary>
        private int intAuxPowerOld;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private NumericUpDownEx nudDelay;
        private NumericUpDownEx3 nudActZone1;
        private NumericUpDownEx3 nudActZone10;
        private NumericUpDownEx3 nudActZone11;
        private NumericUpDownEx3 nudActZone12;
        private NumericUpDownEx3 nudActZone13;
        private NumericUpDownEx3 nudActZone14;
        private NumericUpDownEx3 nudActZone2;
        private NumericUpDownEx3 nudActZone3;
        private NumericUpDownEx3 nudActZone4;
        private NumericUpDownEx3 nudActZone5;
        private NumericUpDownEx3 nudActZone6;
        private NumericUpDownEx3 nudActZone7;
        private NumericUpDownEx3 nudActZone8;
        private NumericUpDownEx3 nudActZone9;
        private NumericUpDownEx nudSoak;
        private TabControl tab_DevSet;
        private TabPage tbp_Mapp;
        private TabPage tbp_Prop;
        private TextBox txtDevMsg1;
        private TextBox txtDevMsg2;

        /// <summary>
        /// prmBlank must hold at least eight entries, none null, because AddCmbDevClassBlank
        /// indexes 0 to 7 and trims each one.
        /// </summary>
        public FDlgAuxSet(string[] prmBlank)
        {
            bool completed = false;
            try
            {
                this.InitializeComponent();
                // Height is two system metric values from Module1, plus the OK button's bottom
                // edge, plus 14; e.g. metrics 20 and 3 with btnOK.Bottom 310 give 347.
                int intHeight = Module1.GetSystemMetrics(4) + Module1.GetSystemMetrics(8);
                base.Height = intHeight + (this.btnOK.Bottom + 14);
                this.bDisplay = false;
                // Must run before ClearInput, which indexes both zone arrays.
                this.InitArray();
                // Assigned before AddCmbDevClassBlank, which reads it; replaces the empty array
                // InitArray made.
                this.arr_strBlank = prmBlank;
                Module1.AddCmbAuxPower(this.cmbAuxPower, false);
                Module1.AddCmbAuxClass(this.cmbClass, false);
                this.AddCmbDevClassBlank();
                this.intAuxPowerOld = -1;
                this.intAuxClassOld = -1;
                this.ClearInput();
                this.bDisplay = true;
                completed = true;
            }
            finally
            {
                // If any step throws, the half-built form is disposed before the exception leaves
                // the constructor.
                if (!completed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Appends user-defined classes to the DataTable already bound to cmbClass. Each non-blank
        /// entry is split on tabs into value, class code and display text, and is added only when
        /// the code is 6, 7 or 8. Example: "45\t7\tPump" adds Value 45 shown as "Pump", while
        /// "46\t3\tX" is skipped. Each non-blank entry needs two fields, and three if its code is
        /// in range.
        /// </summary>
        private void AddCmbDevClassBlank()
        {
            int i;
            DataRow row = null;
            string[] strTxt = null;
            DataTable dataSource = this.cmbClass.DataSource as DataTable;
            int intBlankClass = 0;
            // Items can be cleared only while DataSource is null; the table keeps its rows and is
            // bound again below.
            this.cmbClass.DataSource = null;
            this.cmbClass.Items.Clear();
            for (i = 0; i < 8; i++)
            {
                if (this.arr_strBlank[i].Trim() != "")
                {
                    strTxt = this.arr_strBlank[i].Split(new char[] { '\t' });
                    intBlankClass = Module1.ConvStrToInt(strTxt[1]);
                    if ((intBlankClass >= 6) && (intBlankClass <= 8))
                    {
                        row = dataSource.NewRow();
                        row["Value"] = Module1.ConvStrToInt(strTxt[0]);
                        row["Display"] = strTxt[2];
                        dataSource.Rows.Add(row);
                    }
                }
            }
            this.cmbClass.ValueMember = "Value";
            this.cmbClass.DisplayMember = "Display";
            this.cmbClass.DataSource = dataSource;
            // Leaves no class chosen after rebinding, so the user must pick one.
            this.cmbClass.SelectedIndex = -1;
        }

        /// <summary>
        /// btnOK starts disabled and is enabled once a type is chosen, so SelectedValue is normally
        /// set here. With type 3 and no class, DialogResult stays None and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int intPower = (int) this.cmbAuxPower.SelectedValue;
            if ((intPower == 3) && (this.cmbClass.SelectedIndex == -1))
            {
                MessageBox.Show("Classification is not selected", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Shared by all 14 zone check boxes: the number box in the sender's slot is usable only
        /// while the box is checked.
        /// </summary>
        private void chkActZone1_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox chkBox = (System.Windows.Forms.CheckBox) sender;
            int arrayNoActZone = this.GetArrayNoActZone(chkBox);
            if (arrayNoActZone != -1)
            {
                this.arr_nudActZone[arrayNoActZone].Enabled = chkBox.Checked;
            }
        }

        /// <summary>
        /// Resets values only: no type or class, times 0, blank messages, flags off, every zone
        /// unchecked with number 1 and its number box disabled. It leaves Enabled on the other
        /// controls as it is.
        /// </summary>
        private void ClearInput()
        {
            int intZero = 0;
            this.cmbAuxPower.SelectedIndex = -1;
            this.cmbClass.SelectedIndex = -1;
            this.nudSoak.Value = intZero;
            this.nudDelay.Value = intZero;
            this.txtDevMsg1.Text = "";
            this.txtDevMsg2.Text = "";
            this.chkDrill.Checked = false;
            this.chkPreSig.Checked = false;
            this.chkDisable.Checked = false;
            for (int i = 0; i < 14; i++)
            {
                this.arr_chkActZone[i].Checked = false;
                this.arr_nudActZone[i].Text = "1";
                this.arr_nudActZone[i].Enabled = false;
            }
        }

        /// <summary>
        /// Acts only after construction and only when the type value really changes. Any type other
        /// than 3 clears and disables the class and every parameter. Type 3 enables the class combo
        /// but leaves the parameters off until a class is picked. Example: old -1, pick 5, then
        /// class cleared, params off, old becomes 5.
        /// </summary>
        private void cmbAuxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.bDisplay)
            {
                if ((this.cmbAuxPower.SelectedIndex != -1) && (this.intAuxPowerOld != ((int) this.cmbAuxPower.SelectedValue)))
                {
                    if (((int) this.cmbAuxPower.SelectedValue) != 3)
                    {
                        this.cmbClass.SelectedIndex = -1;
                        this.cmbClass.SelectedIndex = -1;  // Mono selects row 0 on the first -1 of a bound combo
                        this.cmbClass.Enabled = false;
                        this.DisableParam();
                        // Reset so that a class picked after returning to type 3 counts as a first
                        // choice and raises no prompt.
                        this.intAuxClassOld = -1;
                    }
                    else if (!this.cmbClass.Enabled)
                    {
                        this.cmbClass.Enabled = true;
                    }
                    // First point where OK becomes usable.
                    this.btnOK.Enabled = true;
                    this.intAuxPowerOld = (int) this.cmbAuxPower.SelectedValue;
                }
            }
        }

        /// <summary>
        /// Fires on user picks. When a type was already accepted and the new pick differs, it asks
        /// first; No, the default button, puts the accepted type back through SelectedValue.
        /// </summary>
        private void cmbAuxPower_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int intPowerNow = (int) this.cmbAuxPower.SelectedValue;
            if ((this.intAuxPowerOld != -1) && (intPowerNow != this.intAuxPowerOld))
            {
                if (MessageBox.Show("All the data of this address previously configured will be lost.\nIs it OK?", "PCCP", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    this.cmbAuxPower.SelectedValue = this.intAuxPowerOld;
                }
            }
        }

        /// <summary>
        /// On a real class change after construction, clears every parameter and enables only those
        /// the new class takes. It then records the class as accepted. Setting p_intAuxClass
        /// therefore wipes messages, times, flags and zones that were set before it.
        /// </summary>
        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.bDisplay && ((this.cmbClass.SelectedIndex != -1) && (this.intAuxClassOld != ((int) this.cmbClass.SelectedValue))))
            {
                this.DisableParam();
                this.EnableParam();
                this.intAuxClassOld = (int) this.cmbClass.SelectedValue;
            }
        }

        /// <summary>
        /// Prompts only when the type equals the accepted one and a class was already accepted; a
        /// first class choice, or one after a type change, goes through silently.
        /// </summary>
        private void cmbClass_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int intPowerNow = (int) this.cmbAuxPower.SelectedValue;
            int intClassNow = (int) this.cmbClass.SelectedValue;
            if (((intPowerNow == this.intAuxPowerOld) && (this.intAuxClassOld != -1)) && (intClassNow != this.intAuxClassOld))
            {
                if (MessageBox.Show("All the data of this address previously configured will be lost.\nIs it OK?", "PCCP", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    // Restores the previously accepted class when the user answers No.
                    this.cmbClass.SelectedValue = this.intAuxClassOld;
                }
            }
        }

        /// <summary>
        /// The components container is disposed only on explicit disposal; base.Dispose runs in
        /// both branches, in the finally block even if the container throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(disposing);
            }
            else
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Clears and disables every parameter and zone control. It runs before a new class is
        /// applied and when a type other than 3 is chosen.
        /// </summary>
        private void DisableParam()
        {
            int intZero = 0;
            this.nudSoak.Enabled = false;
            this.nudDelay.Enabled = false;
            this.txtDevMsg1.Enabled = false;
            this.txtDevMsg2.Enabled = false;
            this.txtDevMsg1.Text = "";
            this.txtDevMsg2.Text = "";
            this.chkDrill.Checked = false;
            this.chkPreSig.Checked = false;
            this.chkDisable.Checked = false;
            this.chkDrill.Enabled = false;
            this.chkPreSig.Enabled = false;
            this.chkDisable.Enabled = false;
            for (int i = 0; i < 14; i++)
            {
                this.arr_chkActZone[i].Checked = false;
                this.arr_chkActZone[i].Enabled = false;
                this.arr_nudActZone[i].Text = "1";
                this.arr_nudActZone[i].Enabled = false;
            }
            // Minimums drop to 0 before the values are set to 0, so the zero is never below a soak
            // minimum of 1 left by a release class.
            this.nudSoak.Minimum = intZero;
            this.nudDelay.Minimum = intZero;
            this.nudSoak.Value = intZero;
            this.nudDelay.Value = intZero;
        }

        /// <summary>
        /// Enables what the chosen class takes (a status class: messages and bypass only) and sets
        /// the time ranges: a release class (40, 41) soaks for at least one second.
        /// </summary>
        private void EnableParam()
        {
            int intClass = (int) this.cmbClass.SelectedValue;
            // Messages and bypass are enabled for any class; the rest follow bZone.
            bool bZone = !Module1.IsStatusClass(intClass);
            this.txtDevMsg1.Enabled = true;
            this.txtDevMsg2.Enabled = true;
            this.chkDisable.Enabled = true;
            this.nudSoak.Enabled = bZone;
            this.nudDelay.Enabled = bZone;
            this.chkDrill.Enabled = bZone;
            this.chkPreSig.Enabled = bZone;
            // Only the check boxes are enabled; each number box follows its check box through
            // chkActZone1_CheckedChanged, and DisableParam has left them all unchecked.
            for (int i = 0; i < 14; i++)
            {
                this.arr_chkActZone[i].Enabled = bZone;
            }
            this.nudSoak.Minimum = (intClass == 40 || intClass == 41) ? 1 : 0;
            this.nudDelay.Minimum = 0;
        }

        /// <summary>
        /// Replaces the designer title when the form loads.
        /// </summary>
        private void FDlgAuxSet_Load(object sender, EventArgs e)
        {
            base.Text = "Auxiliary Power Setting Address 0008";
        }

        /// <summary>
        /// Returns the slot of chkBox in arr_chkActZone (0 to 13, zone = slot + 1), or -1 when it
        /// isn't there.
        /// </summary>
        private int GetArrayNoActZone(System.Windows.Forms.CheckBox chkBox)
        {
            for (int i = 0; i < this.arr_chkActZone.Length; i++)
            {
                if (this.arr_chkActZone[i].Equals(chkBox))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The two zone arrays must stay in the same order, because every handler and p_intActZone
        /// pairs them by index.
        /// </summary>
        private void InitArray()
        {
            this.arr_chkActZone = new System.Windows.Forms.CheckBox[14];
            this.arr_chkActZone[0] = this.chkActZone1;
            this.arr_chkActZone[1] = this.chkActZone2;
            this.arr_chkActZone[2] = this.chkActZone3;
            this.arr_chkActZone[3] = this.chkActZone4;
            this.arr_chkActZone[4] = this.chkActZone5;
            this.arr_chkActZone[5] = this.chkActZone6;
            this.arr_chkActZone[6] = this.chkActZone7;
            this.arr_chkActZone[7] = this.chkActZone8;
            this.arr_chkActZone[8] = this.chkActZone9;
            this.arr_chkActZone[9] = this.chkActZone10;
            this.arr_chkActZone[10] = this.chkActZone11;
            this.arr_chkActZone[11] = this.chkActZone12;
            this.arr_chkActZone[12] = this.chkActZone13;
            this.arr_chkActZone[13] = this.chkActZone14;
            this.arr_nudActZone = new NumericUpDownEx3[14];
            this.arr_nudActZone[0] = this.nudActZone1;
            this.arr_nudActZone[1] = this.nudActZone2;
            this.arr_nudActZone[2] = this.nudActZone3;
            this.arr_nudActZone[3] = this.nudActZone4;
            this.arr_nudActZone[4] = this.nudActZone5;
            this.arr_nudActZone[5] = this.nudActZone6;
            this.arr_nudActZone[6] = this.nudActZone7;
            this.arr_nudActZone[7] = this.nudActZone8;
            this.arr_nudActZone[8] = this.nudActZone9;
            this.arr_nudActZone[9] = this.nudActZone10;
            this.arr_nudActZone[10] = this.nudActZone11;
            this.arr_nudActZone[11] = this.nudActZone12;
            this.arr_nudActZone[12] = this.nudActZone13;
            this.arr_nudActZone[13] = this.nudActZone14;
            this.arr_strBlank = new string[8];
        }

        /// <summary>
        /// Designer layout with two tabs. btnOK starts disabled and btnCancel closes with Cancel.
        /// Every zone check box shares chkActZone1_CheckedChanged, and each zone number box has a
        /// maximum of 999 and a start value of 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.tab_DevSet = new TabControl();
            this.tbp_Prop = new TabPage();
            this.groupBox2 = new GroupBox();
            this.label11 = new Label();
            this.label10 = new Label();
            this.nudDelay = new NumericUpDownEx();
            this.nudSoak = new NumericUpDownEx();
            this.label4 = new Label();
            this.label3 = new Label();
            this.groupBox1 = new GroupBox();
            this.cmbClass = new ComboBox();
            this.label1 = new Label();
            this.groupBox3 = new GroupBox();
            this.txtDevMsg2 = new TextBox();
            this.txtDevMsg1 = new TextBox();
            this.grp_Param = new GroupBox();
            this.chkDrill = new CheckBox();
            this.chkDisable = new CheckBox();
            this.chkPreSig = new CheckBox();
            this.grp_Class = new GroupBox();
            this.cmbAuxPower = new ComboBox();
            this.Classification = new Label();
            this.tbp_Mapp = new TabPage();
            this.grp_ActZone = new GroupBox();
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
            this.chkActZone14 = new CheckBox();
            this.chkActZone7 = new CheckBox();
            this.nudActZone9 = new NumericUpDownEx3();
            this.nudActZone2 = new NumericUpDownEx3();
            this.chkActZone13 = new CheckBox();
            this.chkActZone6 = new CheckBox();
            this.chkActZone12 = new CheckBox();
            this.chkActZone5 = new CheckBox();
            this.chkActZone11 = new CheckBox();
            this.chkActZone4 = new CheckBox();
            this.nudActZone8 = new NumericUpDownEx3();
            this.nudActZone1 = new NumericUpDownEx3();
            this.chkActZone10 = new CheckBox();
            this.chkActZone3 = new CheckBox();
            this.chkActZone9 = new CheckBox();
            this.chkActZone2 = new CheckBox();
            this.chkActZone8 = new CheckBox();
            this.chkActZone1 = new CheckBox();
            this.tab_DevSet.SuspendLayout();
            this.tbp_Prop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.nudDelay).BeginInit();
            ((ISupportInitialize)this.nudSoak).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grp_Param.SuspendLayout();
            this.grp_Class.SuspendLayout();
            this.tbp_Mapp.SuspendLayout();
            this.grp_ActZone.SuspendLayout();
            ((ISupportInitialize)this.nudActZone14).BeginInit();
            ((ISupportInitialize)this.nudActZone7).BeginInit();
            ((ISupportInitialize)this.nudActZone13).BeginInit();
            ((ISupportInitialize)this.nudActZone6).BeginInit();
            ((ISupportInitialize)this.nudActZone12).BeginInit();
            ((ISupportInitialize)this.nudActZone5).BeginInit();
            ((ISupportInitialize)this.nudActZone11).BeginInit();
            ((ISupportInitialize)this.nudActZone4).BeginInit();
            ((ISupportInitialize)this.nudActZone10).BeginInit();
            ((ISupportInitialize)this.nudActZone3).BeginInit();
            ((ISupportInitialize)this.nudActZone9).BeginInit();
            ((ISupportInitialize)this.nudActZone2).BeginInit();
            ((ISupportInitialize)this.nudActZone8).BeginInit();
            ((ISupportInitialize)this.nudActZone1).BeginInit();
            this.SuspendLayout();
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new Point(632, 287);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(94, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(532, 287);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(94, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.tab_DevSet.Controls.Add(this.tbp_Prop);
            this.tab_DevSet.Controls.Add(this.tbp_Mapp);
            this.tab_DevSet.Location = new Point(12, 15);
            this.tab_DevSet.Name = "tab_DevSet";
            this.tab_DevSet.SelectedIndex = 0;
            this.tab_DevSet.Size = new Size(716, 263);
            this.tab_DevSet.TabIndex = 0;
            this.tbp_Prop.Controls.Add(this.groupBox2);
            this.tbp_Prop.Controls.Add(this.groupBox1);
            this.tbp_Prop.Controls.Add(this.groupBox3);
            this.tbp_Prop.Controls.Add(this.grp_Param);
            this.tbp_Prop.Controls.Add(this.grp_Class);
            this.tbp_Prop.Location = new Point(4, 21);
            this.tbp_Prop.Name = "tbp_Prop";
            this.tbp_Prop.Padding = new Padding(3);
            this.tbp_Prop.Size = new Size(708, 238);
            this.tbp_Prop.TabIndex = 0;
            this.tbp_Prop.Text = "Properties";
            this.tbp_Prop.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.nudDelay);
            this.groupBox2.Controls.Add(this.nudSoak);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new Point(12, 135);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(344, 79);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Time Settings";
            this.label11.AutoSize = true;
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(220, 52);
            this.label11.Name = "label11";
            this.label11.Size = new Size(33, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "(sec.)";
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(220, 28);
            this.label10.Name = "label10";
            this.label10.Size = new Size(33, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "(sec.)";
            this.nudDelay.Enabled = false;
            this.nudDelay.InputList = null;
            this.nudDelay.Location = new Point(144, 47);
            this.nudDelay.Name = "nudDelay";
            this.nudDelay.Size = new Size(74, 19);
            this.nudDelay.TabIndex = 4;
            this.nudDelay.TextAlign = HorizontalAlignment.Right;
            this.nudSoak.Enabled = false;
            this.nudSoak.InputList = null;
            this.nudSoak.Location = new Point(144, 23);
            this.nudSoak.Name = "nudSoak";
            this.nudSoak.Size = new Size(74, 19);
            this.nudSoak.TabIndex = 1;
            this.nudSoak.TextAlign = HorizontalAlignment.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(74, 50);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "Delay Time";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(78, 26);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Soak Time";
            this.groupBox1.Controls.Add(this.cmbClass);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(344, 55);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Classification";
            this.cmbClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClass.Enabled = false;
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Location = new Point(144, 21);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Size = new Size(181, 20);
            this.cmbClass.TabIndex = 1;
            this.cmbClass.SelectionChangeCommitted += new EventHandler(this.cmbClass_SelectionChangeCommitted);
            this.cmbClass.SelectedIndexChanged += new EventHandler(this.cmbClass_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(62, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Classification";
            this.groupBox3.Controls.Add(this.txtDevMsg2);
            this.groupBox3.Controls.Add(this.txtDevMsg1);
            this.groupBox3.Location = new Point(364, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(330, 77);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "User Custom Message";
            this.txtDevMsg2.Enabled = false;
            this.txtDevMsg2.ImeMode = ImeMode.Disable;
            this.txtDevMsg2.Location = new Point(21, 44);
            this.txtDevMsg2.MaxLength = 20;
            this.txtDevMsg2.Name = "txtDevMsg2";
            this.txtDevMsg2.Size = new Size(287, 19);
            this.txtDevMsg2.TabIndex = 1;
            this.txtDevMsg1.Enabled = false;
            this.txtDevMsg1.ImeMode = ImeMode.Disable;
            this.txtDevMsg1.Location = new Point(21, 19);
            this.txtDevMsg1.MaxLength = 20;
            this.txtDevMsg1.Name = "txtDevMsg1";
            this.txtDevMsg1.Size = new Size(287, 19);
            this.txtDevMsg1.TabIndex = 0;
            this.grp_Param.Controls.Add(this.chkDrill);
            this.grp_Param.Controls.Add(this.chkDisable);
            this.grp_Param.Controls.Add(this.chkPreSig);
            this.grp_Param.Location = new Point(364, 98);
            this.grp_Param.Name = "grp_Param";
            this.grp_Param.Size = new Size(330, 91);
            this.grp_Param.TabIndex = 4;
            this.grp_Param.TabStop = false;
            this.grp_Param.Text = "Parameter";
            this.chkDrill.AutoSize = true;
            this.chkDrill.Enabled = false;
            this.chkDrill.Location = new Point(21, 25);
            this.chkDrill.Name = "chkDrill";
            this.chkDrill.Size = new Size(45, 16);
            this.chkDrill.TabIndex = 0;
            this.chkDrill.Text = "Drill";
            this.chkDrill.UseVisualStyleBackColor = true;
            this.chkDisable.AutoSize = true;
            this.chkDisable.Enabled = false;
            this.chkDisable.Location = new Point(21, 63);
            this.chkDisable.Name = "chkDisable";
            this.chkDisable.Size = new Size(101, 16);
            this.chkDisable.TabIndex = 2;
            this.chkDisable.Text = "Device Bypass";
            this.chkDisable.UseVisualStyleBackColor = true;
            this.chkPreSig.AutoSize = true;
            this.chkPreSig.Enabled = false;
            this.chkPreSig.Location = new Point(21, 44);
            this.chkPreSig.Name = "chkPreSig";
            this.chkPreSig.Size = new Size(108, 16);
            this.chkPreSig.TabIndex = 1;
            this.chkPreSig.Text = "Pre-Signal(PAS)";
            this.chkPreSig.UseVisualStyleBackColor = true;
            this.grp_Class.Controls.Add(this.cmbAuxPower);
            this.grp_Class.Controls.Add(this.Classification);
            this.grp_Class.Location = new Point(12, 17);
            this.grp_Class.Name = "grp_Class";
            this.grp_Class.Size = new Size(344, 55);
            this.grp_Class.TabIndex = 0;
            this.grp_Class.TabStop = false;
            this.cmbAuxPower.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAuxPower.FormattingEnabled = true;
            this.cmbAuxPower.Items.AddRange(new object[] { "Bell Circuit", "Horn Circuit", "Strobe Circuit", "Audible Circuit", "Speaker Circuit", "Release End Bell", "Release Circuit", "Release Auddible", "Telephone", "Relay", "Power Shutdown", "HVAC Shutdown", "FAN Shutdown", "Release Form C", "Fire Alarm Status", "Trouble Status", "Supervisory Status", "Disable Status", "System Reset Status", "Silence Status", "Drill Status", "Main Power Fault", "Standby Power Fault", "Blank1 (aaaaaaaaaaa)" });
            this.cmbAuxPower.Location = new Point(144, 20);
            this.cmbAuxPower.Name = "cmbAuxPower";
            this.cmbAuxPower.Size = new Size(181, 20);
            this.cmbAuxPower.TabIndex = 1;
            this.cmbAuxPower.SelectionChangeCommitted += new EventHandler(this.cmbAuxPower_SelectionChangeCommitted);
            this.cmbAuxPower.SelectedIndexChanged += new EventHandler(this.cmbAuxPower_SelectedIndexChanged);
            this.Classification.AutoSize = true;
            this.Classification.Location = new Point(12, 24);
            this.Classification.Name = "Classification";
            this.Classification.Size = new Size(125, 12);
            this.Classification.TabIndex = 0;
            this.Classification.Text = "Auxiliary Power Setting";
            this.tbp_Mapp.Controls.Add(this.grp_ActZone);
            this.tbp_Mapp.Location = new Point(4, 21);
            this.tbp_Mapp.Name = "tbp_Mapp";
            this.tbp_Mapp.Padding = new Padding(3);
            this.tbp_Mapp.Size = new Size(708, 238);
            this.tbp_Mapp.TabIndex = 1;
            this.tbp_Mapp.Text = "Mapping";
            this.tbp_Mapp.UseVisualStyleBackColor = true;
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
            this.grp_ActZone.Location = new Point(15, 16);
            this.grp_ActZone.Name = "grp_ActZone";
            this.grp_ActZone.RightToLeft = RightToLeft.No;
            this.grp_ActZone.Size = new Size(269, 208);
            this.grp_ActZone.TabIndex = 0;
            this.grp_ActZone.TabStop = false;
            this.grp_ActZone.Text = "Active Zones[ 000-999 (Z000-Z999)]";
            this.nudActZone14.Enabled = false;
            this.nudActZone14.Location = new Point(184, 172);
            this.nudActZone14.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone14.Name = "nudActZone14";
            this.nudActZone14.Size = new Size(66, 19);
            this.nudActZone14.TabIndex = 27;
            this.nudActZone14.TextAlign = HorizontalAlignment.Right;
            this.nudActZone14.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone7.Enabled = false;
            this.nudActZone7.Location = new Point(54, 172);
            this.nudActZone7.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone7.Name = "nudActZone7";
            this.nudActZone7.Size = new Size(66, 19);
            this.nudActZone7.TabIndex = 13;
            this.nudActZone7.TextAlign = HorizontalAlignment.Right;
            this.nudActZone7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone13.Enabled = false;
            this.nudActZone13.Location = new Point(184, 148);
            this.nudActZone13.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone13.Name = "nudActZone13";
            this.nudActZone13.Size = new Size(66, 19);
            this.nudActZone13.TabIndex = 25;
            this.nudActZone13.TextAlign = HorizontalAlignment.Right;
            this.nudActZone13.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone6.Enabled = false;
            this.nudActZone6.Location = new Point(54, 148);
            this.nudActZone6.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone6.Name = "nudActZone6";
            this.nudActZone6.Size = new Size(66, 19);
            this.nudActZone6.TabIndex = 11;
            this.nudActZone6.TextAlign = HorizontalAlignment.Right;
            this.nudActZone6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone12.Enabled = false;
            this.nudActZone12.Location = new Point(184, 124);
            this.nudActZone12.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone12.Name = "nudActZone12";
            this.nudActZone12.Size = new Size(66, 19);
            this.nudActZone12.TabIndex = 23;
            this.nudActZone12.TextAlign = HorizontalAlignment.Right;
            this.nudActZone12.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone5.Enabled = false;
            this.nudActZone5.Location = new Point(54, 124);
            this.nudActZone5.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone5.Name = "nudActZone5";
            this.nudActZone5.Size = new Size(66, 19);
            this.nudActZone5.TabIndex = 9;
            this.nudActZone5.TextAlign = HorizontalAlignment.Right;
            this.nudActZone5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone11.Enabled = false;
            this.nudActZone11.Location = new Point(184, 100);
            this.nudActZone11.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone11.Name = "nudActZone11";
            this.nudActZone11.Size = new Size(66, 19);
            this.nudActZone11.TabIndex = 21;
            this.nudActZone11.TextAlign = HorizontalAlignment.Right;
            this.nudActZone11.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone4.Enabled = false;
            this.nudActZone4.Location = new Point(54, 100);
            this.nudActZone4.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone4.Name = "nudActZone4";
            this.nudActZone4.Size = new Size(66, 19);
            this.nudActZone4.TabIndex = 7;
            this.nudActZone4.TextAlign = HorizontalAlignment.Right;
            this.nudActZone4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone10.Enabled = false;
            this.nudActZone10.Location = new Point(184, 76);
            this.nudActZone10.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone10.Name = "nudActZone10";
            this.nudActZone10.Size = new Size(66, 19);
            this.nudActZone10.TabIndex = 19;
            this.nudActZone10.TextAlign = HorizontalAlignment.Right;
            this.nudActZone10.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone3.Enabled = false;
            this.nudActZone3.Location = new Point(54, 76);
            this.nudActZone3.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone3.Name = "nudActZone3";
            this.nudActZone3.Size = new Size(66, 19);
            this.nudActZone3.TabIndex = 5;
            this.nudActZone3.TextAlign = HorizontalAlignment.Right;
            this.nudActZone3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.chkActZone14.AutoSize = true;
            this.chkActZone14.Enabled = false;
            this.chkActZone14.Location = new Point(148, 173);
            this.chkActZone14.Name = "chkActZone14";
            this.chkActZone14.Size = new Size(36, 16);
            this.chkActZone14.TabIndex = 26;
            this.chkActZone14.Text = "14";
            this.chkActZone14.UseVisualStyleBackColor = true;
            this.chkActZone14.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone7.AutoSize = true;
            this.chkActZone7.Enabled = false;
            this.chkActZone7.Location = new Point(20, 173);
            this.chkActZone7.Name = "chkActZone7";
            this.chkActZone7.Size = new Size(30, 16);
            this.chkActZone7.TabIndex = 12;
            this.chkActZone7.Text = "7";
            this.chkActZone7.UseVisualStyleBackColor = true;
            this.chkActZone7.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.nudActZone9.Enabled = false;
            this.nudActZone9.Location = new Point(184, 52);
            this.nudActZone9.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone9.Name = "nudActZone9";
            this.nudActZone9.Size = new Size(66, 19);
            this.nudActZone9.TabIndex = 17;
            this.nudActZone9.TextAlign = HorizontalAlignment.Right;
            this.nudActZone9.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone2.Enabled = false;
            this.nudActZone2.Location = new Point(54, 52);
            this.nudActZone2.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone2.Name = "nudActZone2";
            this.nudActZone2.Size = new Size(66, 19);
            this.nudActZone2.TabIndex = 3;
            this.nudActZone2.TextAlign = HorizontalAlignment.Right;
            this.nudActZone2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.chkActZone13.AutoSize = true;
            this.chkActZone13.Enabled = false;
            this.chkActZone13.Location = new Point(148, 149);
            this.chkActZone13.Name = "chkActZone13";
            this.chkActZone13.Size = new Size(36, 16);
            this.chkActZone13.TabIndex = 24;
            this.chkActZone13.Text = "13";
            this.chkActZone13.UseVisualStyleBackColor = true;
            this.chkActZone13.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone6.AutoSize = true;
            this.chkActZone6.Enabled = false;
            this.chkActZone6.Location = new Point(20, 149);
            this.chkActZone6.Name = "chkActZone6";
            this.chkActZone6.Size = new Size(30, 16);
            this.chkActZone6.TabIndex = 10;
            this.chkActZone6.Text = "6";
            this.chkActZone6.UseVisualStyleBackColor = true;
            this.chkActZone6.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone12.AutoSize = true;
            this.chkActZone12.Enabled = false;
            this.chkActZone12.Location = new Point(148, 125);
            this.chkActZone12.Name = "chkActZone12";
            this.chkActZone12.Size = new Size(36, 16);
            this.chkActZone12.TabIndex = 22;
            this.chkActZone12.Text = "12";
            this.chkActZone12.UseVisualStyleBackColor = true;
            this.chkActZone12.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone5.AutoSize = true;
            this.chkActZone5.Enabled = false;
            this.chkActZone5.Location = new Point(20, 125);
            this.chkActZone5.Name = "chkActZone5";
            this.chkActZone5.Size = new Size(30, 16);
            this.chkActZone5.TabIndex = 8;
            this.chkActZone5.Text = "5";
            this.chkActZone5.UseVisualStyleBackColor = true;
            this.chkActZone5.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone11.AutoSize = true;
            this.chkActZone11.Enabled = false;
            this.chkActZone11.Location = new Point(148, 101);
            this.chkActZone11.Name = "chkActZone11";
            this.chkActZone11.Size = new Size(36, 16);
            this.chkActZone11.TabIndex = 20;
            this.chkActZone11.Text = "11";
            this.chkActZone11.UseVisualStyleBackColor = true;
            this.chkActZone11.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone4.AutoSize = true;
            this.chkActZone4.Enabled = false;
            this.chkActZone4.Location = new Point(20, 101);
            this.chkActZone4.Name = "chkActZone4";
            this.chkActZone4.Size = new Size(30, 16);
            this.chkActZone4.TabIndex = 6;
            this.chkActZone4.Text = "4";
            this.chkActZone4.UseVisualStyleBackColor = true;
            this.chkActZone4.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.nudActZone8.Enabled = false;
            this.nudActZone8.Location = new Point(184, 28);
            this.nudActZone8.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone8.Name = "nudActZone8";
            this.nudActZone8.Size = new Size(66, 19);
            this.nudActZone8.TabIndex = 15;
            this.nudActZone8.TextAlign = HorizontalAlignment.Right;
            this.nudActZone8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudActZone1.Enabled = false;
            this.nudActZone1.Location = new Point(54, 28);
            this.nudActZone1.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudActZone1.Name = "nudActZone1";
            this.nudActZone1.Size = new Size(66, 19);
            this.nudActZone1.TabIndex = 1;
            this.nudActZone1.TextAlign = HorizontalAlignment.Right;
            this.nudActZone1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.chkActZone10.AutoSize = true;
            this.chkActZone10.Enabled = false;
            this.chkActZone10.Location = new Point(148, 77);
            this.chkActZone10.Name = "chkActZone10";
            this.chkActZone10.Size = new Size(36, 16);
            this.chkActZone10.TabIndex = 18;
            this.chkActZone10.Text = "10";
            this.chkActZone10.UseVisualStyleBackColor = true;
            this.chkActZone10.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone3.AutoSize = true;
            this.chkActZone3.Enabled = false;
            this.chkActZone3.Location = new Point(20, 77);
            this.chkActZone3.Name = "chkActZone3";
            this.chkActZone3.Size = new Size(30, 16);
            this.chkActZone3.TabIndex = 4;
            this.chkActZone3.Text = "3";
            this.chkActZone3.UseVisualStyleBackColor = true;
            this.chkActZone3.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone9.AutoSize = true;
            this.chkActZone9.Enabled = false;
            this.chkActZone9.Location = new Point(148, 53);
            this.chkActZone9.Name = "chkActZone9";
            this.chkActZone9.Size = new Size(30, 16);
            this.chkActZone9.TabIndex = 16;
            this.chkActZone9.Text = "9";
            this.chkActZone9.UseVisualStyleBackColor = true;
            this.chkActZone9.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone2.AutoSize = true;
            this.chkActZone2.Enabled = false;
            this.chkActZone2.Location = new Point(20, 53);
            this.chkActZone2.Name = "chkActZone2";
            this.chkActZone2.Size = new Size(30, 16);
            this.chkActZone2.TabIndex = 2;
            this.chkActZone2.Text = "2";
            this.chkActZone2.UseVisualStyleBackColor = true;
            this.chkActZone2.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone8.AutoSize = true;
            this.chkActZone8.Enabled = false;
            this.chkActZone8.Location = new Point(148, 29);
            this.chkActZone8.Name = "chkActZone8";
            this.chkActZone8.Size = new Size(30, 16);
            this.chkActZone8.TabIndex = 14;
            this.chkActZone8.Text = "8";
            this.chkActZone8.UseVisualStyleBackColor = true;
            this.chkActZone8.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.chkActZone1.AutoSize = true;
            this.chkActZone1.Enabled = false;
            this.chkActZone1.Location = new Point(20, 29);
            this.chkActZone1.Name = "chkActZone1";
            this.chkActZone1.Size = new Size(30, 16);
            this.chkActZone1.TabIndex = 0;
            this.chkActZone1.Text = "1";
            this.chkActZone1.UseVisualStyleBackColor = true;
            this.chkActZone1.CheckedChanged += new EventHandler(this.chkActZone1_CheckedChanged);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(739, 322);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tab_DevSet);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FDlgAuxSet";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Auxiliary Power";
            this.Load += new EventHandler(this.FDlgAuxSet_Load);
            this.tab_DevSet.ResumeLayout(false);
            this.tbp_Prop.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)this.nudDelay).EndInit();
            ((ISupportInitialize)this.nudSoak).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grp_Param.ResumeLayout(false);
            this.grp_Param.PerformLayout();
            this.grp_Class.ResumeLayout(false);
            this.grp_Class.PerformLayout();
            this.tbp_Mapp.ResumeLayout(false);
            this.grp_ActZone.ResumeLayout(false);
            this.grp_ActZone.PerformLayout();
            ((ISupportInitialize)this.nudActZone14).EndInit();
            ((ISupportInitialize)this.nudActZone7).EndInit();
            ((ISupportInitialize)this.nudActZone13).EndInit();
            ((ISupportInitialize)this.nudActZone6).EndInit();
            ((ISupportInitialize)this.nudActZone12).EndInit();
            ((ISupportInitialize)this.nudActZone5).EndInit();
            ((ISupportInitialize)this.nudActZone11).EndInit();
            ((ISupportInitialize)this.nudActZone4).EndInit();
            ((ISupportInitialize)this.nudActZone10).EndInit();
            ((ISupportInitialize)this.nudActZone3).EndInit();
            ((ISupportInitialize)this.nudActZone9).EndInit();
            ((ISupportInitialize)this.nudActZone2).EndInit();
            ((ISupportInitialize)this.nudActZone8).EndInit();
            ((ISupportInitialize)this.nudActZone1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 0xff means no class both ways: a read returns it when nothing is selected, and writing
        /// it clears the selection. Any other value selects the row whose Value matches and fires
        /// cmbClass_SelectedIndexChanged.
        /// </summary>
        public int p_intAuxClass
        {
            get
            {
                if (this.cmbClass.SelectedIndex == -1)
                {
                    return 0xff;
                }
                return (int) this.cmbClass.SelectedValue;
            }
            set
            {
                if (value == 0xff)
                {
                    this.cmbClass.SelectedIndex = -1;
                }
                else
                {
                    this.cmbClass.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// One entry per slot, 14 in all. An unchecked slot gives 0xffff, and a checked slot gives
        /// its text as an int, or 0 if the text isn't a number. Example: only zone 2 checked with
        /// "57" gives {0xffff, 57, 0xffff, ...}. The setter needs at least 14 entries and reverses
        /// this mapping; checking a box also enables its number box.
        /// </summary>
        public int[] p_intActZone
        {
            get
            {
                int[] arrActZone = null;
                arrActZone = new int[this.arr_nudActZone.Length];
                for (int i = 0; i < this.arr_nudActZone.Length; i++)
                {
                    if (this.arr_chkActZone[i].Checked)
                    {
                        int result = 0;
                        if (int.TryParse(this.arr_nudActZone[i].Text, out result))
                        {
                            arrActZone[i] = result;
                        }
                        else
                        {
                            arrActZone[i] = 0;
                        }
                    }
                    else
                    {
                        arrActZone[i] = 0xffff;
                    }
                }
                return arrActZone;
            }
            set
            {
                for (int i = 0; i < this.arr_nudActZone.Length; i++)
                {
                    if (value[i] != 0xffff)
                    {
                        this.arr_chkActZone[i].Checked = true;
                        this.arr_nudActZone[i].Text = value[i].ToString();
                    }
                    else
                    {
                        this.arr_chkActZone[i].Checked = false;
                        this.arr_nudActZone[i].Text = "1";
                    }
                }
            }
        }

        /// <summary>
        /// Reads 0 when no type is selected; writing -1 clears the selection, and any other value
        /// selects by Value. A write fires cmbAuxPower_SelectedIndexChanged, so set this before the
        /// class and parameters when loading values.
        /// </summary>
        public int p_intAuxPower
        {
            get
            {
                if (this.cmbAuxPower.SelectedIndex == -1)
                {
                    return 0;
                }
                return (int) this.cmbAuxPower.SelectedValue;
            }
            set
            {
                if (value == -1)
                {
                    this.cmbAuxPower.SelectedIndex = -1;
                }
                else
                {
                    this.cmbAuxPower.SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// Goes through Text, not Value: reads parse the shown text and give 0 for non-numeric
        /// text, and writes set the decimal string.
        /// </summary>
        public int p_intDelay
        {
            get
            {
                int result = 0;
                if (int.TryParse(this.nudDelay.Text, out result))
                {
                    return result;
                }
                return 0;
            }
            set
            {
                this.nudDelay.Text = value.ToString();
            }
        }

        /// <summary>
        /// Same text round trip as p_intDelay.
        /// </summary>
        public int p_intSoak
        {
            get
            {
                int result = 0;
                if (int.TryParse(this.nudSoak.Text, out result))
                {
                    return result;
                }
                return 0;
            }
            set
            {
                this.nudSoak.Text = value.ToString();
            }
        }

        /// <summary>
        /// Plain pass-through; like the other flags it is cleared by a class change, so set it
        /// after p_intAuxClass.
        /// </summary>
        public bool p_bDisable
        {
            get
            {
                return this.chkDisable.Checked;
            }
            set
            {
                this.chkDisable.Checked = value;
            }
        }

        public bool p_bDrill
        {
            get
            {
                return this.chkDrill.Checked;
            }
            set
            {
                this.chkDrill.Checked = value;
            }
        }

        public bool p_bPreSig
        {
            get
            {
                return this.chkPreSig.Checked;
            }
            set
            {
                this.chkPreSig.Checked = value;
            }
        }

        /// <summary>
        /// Reads pad the text with spaces to 20 characters, the box's MaxLength, so a read gives a
        /// fixed-width field unless the text is longer. Writes strip trailing spaces, undoing the
        /// padding. Example: "Pump" reads as "Pump" plus 16 spaces.
        /// </summary>
        public string p_strDevMsg1
        {
            get
            {
                return this.txtDevMsg1.Text.PadRight(20);
            }
            set
            {
                this.txtDevMsg1.Text = value.TrimEnd();
            }
        }

        /// <summary>
        /// Same 20-character padding and trimming as p_strDevMsg1.
        /// </summary>
        public string p_strDevMsg2
        {
            get
            {
                return this.txtDevMsg2.Text.PadRight(20);
            }
            set
            {
                this.txtDevMsg2.Text = value.TrimEnd();
            }
        }
    }
}
