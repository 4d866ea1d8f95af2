/*
 * Edits one output address through a modal dialog: classification, soak and delay times, two
 * 20-character message lines, four flags and up to 14 active zones. The constructor fills the
 * classification list from Module1 and from tab-separated blank entries, then clears every input
 * while bDisplay is false so the class handler stays idle. Picking a class asks for confirmation
 * if one was already set, and cmbClass_SelectedIndexChanged then resets and re-enables the inputs
 * that class allows. Callers set g_intAddress and g_intSuppCnt before showing the dialog and move
 * data in and out through the p_ properties; OK refuses a suppression class once the count is at
 * its limit.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;

namespace PCCP
{
    public partial class FDlgDevSetPfc : Form
    {
        #region Definition
        /// <summary>
        /// Address being edited; the Load handler uses it to pick the default class and to build
        /// the title.
        /// </summary>
        public int g_intAddress;
        /// <summary>
        /// Number of suppression outputs already in use, compared with Module1.GetMaxSuppression in
        /// btnOK_Click.
        /// </summary>
        public int g_intSuppCnt;
        #endregion


        #region Object
        /// <summary>
        /// Index i holds the controls for zone i+1; p_intActZone and GetArrayNoActZone pair the two
        /// arrays by index, so their order must match.
        /// </summary>
        private CheckBox[] arr_chkActZone;
        private NumericUpDownEx3[] arr_nudActZone;
        /// <summary>
        /// Eight entries of the form "value\tclass\tdisplay", read by IsSuppression and
        /// AddCmbDevClassBlank.
        /// </summary>
        private string[] arr_strBlank;

        /// <summary>
        /// While false, cmbClass_SelectedIndexChanged returns at once, so filling and clearing the
        /// combo during setup does not enable inputs.
        /// </summary>
        private bool bDisplay;
        /// <summary>
        /// Last class value applied to the inputs; -1 means none yet, which also skips the
        /// data-loss prompt.
        /// </summary>
        private int intClassOld;
        #endregion

        #region Constructor
        public FDlgDevSetPfc(string[] prmBlank)
        {
            InitializeComponent();

            // Height is two system metrics plus the OK button's bottom edge plus a 14-pixel
            // margin, so the window fits its buttons.
            int intHeight = Module1.GetSystemMetrics(4) +
                Module1.GetSystemMetrics(8);
            this.Height = intHeight + btnOK.Bottom + 14;

            bDisplay = false;

            // InitArray must run before prmBlank is stored, because it replaces arr_strBlank with
            // an empty eight-slot array.
            InitArray();

            arr_strBlank = prmBlank;

            Module1.AddCmbDevClassPfc(cmbClass, false);
            // Reads cmbClass.DataSource as a DataTable, so AddCmbDevClassPfc must already have
            // bound one with Value and Display columns.
            AddCmbDevClassBlank();


            intClassOld = -1;

            ClearInput();

            bDisplay = true;
        }
        #endregion

        #region Property

        #region Property (Classification)

        /// <summary>
        /// Get or set the Classification
        /// </summary>
        public int p_intClass
        {
            get
            {
                // With nothing selected this returns 0, not -1; otherwise SelectedValue is the
                // row's Value column.
                if (cmbClass.SelectedIndex == -1)
                {
                    return 0;
                }
                else
                {
                    return (int)cmbClass.SelectedValue;
                }
            }
            set
            {
                // Any change of selection here fires cmbClass_SelectedIndexChanged once the form
                // is built, which clears messages and zones, so set the class before the other
                // properties.
                if (value == -1)
                {
                    cmbClass.SelectedIndex = -1;
                }
                else
                {
                    cmbClass.SelectedValue = value;
                }
            }
        }
        #endregion

        #region Property (Soak)

        /// <summary>
        /// Get or set the Soak Time
        /// </summary>
        public int p_intSoak
        {
            get
            {
                int intNumber = 0;
                // Reads Text rather than Value, so empty or non-numeric text gives 0.
                if (Int32.TryParse(nudSoak.Text, out intNumber) == true)
                {
                    return intNumber;
                }
                else
                {
                    return 0;
                }                
            }
            set
            {
                nudSoak.Text = value.ToString();
            }
        }
        #endregion

        #region Property (Delay)

        /// <summary>
        /// Get or set the Delay Time
        /// </summary>
        public int p_intDelay
        {
            get
            {
                int intNumber = 0;
                if (Int32.TryParse(nudDelay.Text, out intNumber) == true)
                {
                    return intNumber;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                nudDelay.Text = value.ToString();
            }
        }
        #endregion

        #region Property (Message 1st line)

        /// <summary>
        /// Get or set the Device Message
        /// </summary>
        public string p_strDevMsg1
        {
            get
            {
                // Pads to a fixed 20 characters, matching the box's MaxLength; "ABC" comes back as
                // "ABC" followed by 17 spaces.
                string strTemp = txtDevMsg1.Text.PadRight(20);
                return strTemp;
            }
            set
            {
                // TrimEnd strips trailing white space, which undoes the padding added by the getter.
                txtDevMsg1.Text = value.TrimEnd();
            }
        }
        #endregion

        #region Property (Message 2nd line)

        /// <summary>
        /// Get or set the Device Message
        /// </summary>
        public string p_strDevMsg2
        {
            get
            {
                string strTemp = txtDevMsg2.Text.PadRight(20);
                return strTemp;
            }
            set
            {
                txtDevMsg2.Text = value.TrimEnd();
            }
        }
        #endregion

        #region Property (Normal)

        /// <summary>
        /// Normal ON
        /// </summary>
        public bool p_bNormal
        {
            get
            {
                return chkNormalOn.Checked;
            }
            set
            {
                chkNormalOn.Checked = value;
            }
        }

        #endregion

        #region Property (Drill)

        /// <summary>
        /// Drill
        /// </summary>
        public bool p_bDrill
        {
            get
            {
                return chkDrill.Checked;
            }
            set
            {
                chkDrill.Checked = value;
            }
        }

        #endregion

        #region Property (Pre-Sig)

        /// <summary>
        /// Pre-Sig(PAS)
        /// </summary>
        public bool PreSignal
        {
            get
            {
                return chkPreSig.Checked;
            }
            set
            {
                chkPreSig.Checked = value;
            }
        }

        #endregion

        #region Property (Disable)

        /// <summary>
        /// Device Bypass(Disable)
        /// </summary>
        public bool p_bDisable
        {
            get
            {
                return chkDisable.Checked;
            }
            set
            {
                chkDisable.Checked = value;
            }
        }

        #endregion

        #region Property (Active Zone)

        /// <summary>
        /// Active Zone (0-999)
        /// </summary>
        public Int32[] p_intActZone
        {
            // Returns one entry per zone: the zone number if its box is checked (0 if the text
            // does not parse), or 65535 if unchecked; e.g. zone 3 checked with "125" gives [2] =
            // 125.
            get
            {
                Int32[] arrActZone = null;
                arrActZone = new int[arr_nudActZone.Length];
                for (int i = 0; i < arr_nudActZone.Length; i++)
                {
                    if (arr_chkActZone[i].Checked == true)
                    {
                        int intNumber = 0;
                        if (Int32.TryParse(arr_nudActZone[i].Text, out intNumber) == true)
                        {
                            arrActZone[i] = intNumber;
                        }
                        else
                        {
                            arrActZone[i] = 0;
                        }
                    }
                    else
                    {
                        arrActZone[i] = 65535;
                    }
                }

                return arrActZone;
            }
            set
            {
                // value must hold at least 14 entries; 65535 unchecks a zone and resets its number
                // to "1", and checking a box enables its number through
                // chkActZone1_CheckedChanged.
                for (int i = 0; i < arr_nudActZone.Length; i++)
                {
                    if (value[i] != 65535)
                    {
                        arr_chkActZone[i].Checked = true;
                        arr_nudActZone[i].Text = value[i].ToString();
                    }
                    else
                    {
                        arr_chkActZone[i].Checked = false;
                        arr_nudActZone[i].Text = "1";
                    }
                }
            }
        }

        #endregion

        #endregion


        #region function

        void InitArray()
        {
            arr_chkActZone = new CheckBox[14];

            arr_chkActZone[0] = chkActZone1;
            arr_chkActZone[1] = chkActZone2;
            arr_chkActZone[2] = chkActZone3;
            arr_chkActZone[3] = chkActZone4;
            arr_chkActZone[4] = chkActZone5;
            arr_chkActZone[5] = chkActZone6;
            arr_chkActZone[6] = chkActZone7;
            arr_chkActZone[7] = chkActZone8;
            arr_chkActZone[8] = chkActZone9;
            arr_chkActZone[9] = chkActZone10;
            arr_chkActZone[10] = chkActZone11;
            arr_chkActZone[11] = chkActZone12;
            arr_chkActZone[12] = chkActZone13;
            arr_chkActZone[13] = chkActZone14;

            arr_nudActZone = new NumericUpDownEx3[14];

            arr_nudActZone[0] = nudActZone1;
            arr_nudActZone[1] = nudActZone2;
            arr_nudActZone[2] = nudActZone3;
            arr_nudActZone[3] = nudActZone4;
            arr_nudActZone[4] = nudActZone5;
            arr_nudActZone[5] = nudActZone6;
            arr_nudActZone[6] = nudActZone7;
            arr_nudActZone[7] = nudActZone8;
            arr_nudActZone[8] = nudActZone9;
            arr_nudActZone[9] = nudActZone10;
            arr_nudActZone[10] = nudActZone11;
            arr_nudActZone[11] = nudActZone12;
            arr_nudActZone[12] = nudActZone13;
            arr_nudActZone[13] = nudActZone14;

            arr_strBlank = new string[8];
        }

        /// <summary>
        /// True for class values 40 and 41, or for the value of the first blank entry whose class
        /// field is 6.
        /// </summary>
        bool IsSuppression(int intClass)
        {
            int i;
            // An entry is skipped if its text is blank; the loop stops at the first match.
            if (intClass == 40 || intClass == 41)
            {
                return true;
            }

            string[] strTxt1 = null;
            int intBlankClass = 0;
            int intSuppClass = 0;
            for (i = 0; i < 8; i++)
            {
                if (arr_strBlank[i].Trim() != "")
                {
                    strTxt1 = arr_strBlank[i].Split(new char[] { '\t' });
                    intBlankClass = Module1.ConvStrToInt(strTxt1[1]);
                    if (intBlankClass == 6)
                    {
                        intSuppClass = int.Parse(strTxt1[0]);
                        break;
                    }
                }
            }

            // If no blank entry has class 6, intSuppClass stays 0, so a class of 0 would also match
            // here.
            if (intSuppClass == intClass)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches by reference and returns the zone index, or -1 if the control is not one of the
        /// 14 zone boxes.
        /// </summary>
        int GetArrayNoActZone(System.Windows.Forms.CheckBox chkBox)
        {
            for (int i = 0; i < arr_chkActZone.Length; i++)
            {
                if (arr_chkActZone[i].Equals(chkBox) == true)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Resets values only; apart from the zone numbers, enabled states are left as they were.
        /// </summary>
        void ClearInput()
        {
            int intZero = 0;

            cmbClass.SelectedIndex = -1;
            nudSoak.Value = intZero;
            nudDelay.Value = intZero;

            txtDevMsg1.Text = "";
            txtDevMsg2.Text = "";
            chkNormalOn.Checked = false;
            chkDrill.Checked = false;
            chkPreSig.Checked = false;
            chkDisable.Checked = false;

            for (int i = 0; i < 14; i++)
            {
                arr_chkActZone[i].Checked = false;
                arr_nudActZone[i].Text = "1";
                arr_nudActZone[i].Enabled = false;
            }
        }

        /// <summary>
        /// Clears the message text and every zone selection, which is the data loss the
        /// class-change prompt warns of; soak, delay and flag values stay as they were, only
        /// disabled.
        /// </summary>
        void DisableParam()
        {
            txtDevMsg1.Enabled = false;
            txtDevMsg2.Enabled = false;
            txtDevMsg1.Text = "";
            txtDevMsg2.Text = "";

            nudSoak.Enabled = false;
            nudDelay.Enabled = false;

            chkNormalOn.Enabled = false;
            chkDrill.Enabled = false;
            chkPreSig.Enabled = false;
            chkDisable.Enabled = false;

            for (int i = 0; i < 14; i++)
            {
                arr_chkActZone[i].Checked = false;
                arr_chkActZone[i].Enabled = false;
                arr_nudActZone[i].Text = "1";
                arr_nudActZone[i].Enabled = false;
            }
        }

        /// <summary>
        /// Needs a selected item, since SelectedValue is cast to int.
        /// </summary>
        void EnableParam()
        {
            // A status class takes messages, Normal ON and bypass only; the others take all.
            bool bZone = !Module1.IsStatusClass((int)cmbClass.SelectedValue);

            txtDevMsg1.Enabled = true;
            txtDevMsg2.Enabled = true;
            chkNormalOn.Enabled = true;
            chkDisable.Enabled = true;

            nudSoak.Enabled = bZone;
            nudDelay.Enabled = bZone;
            chkDrill.Enabled = bZone;
            chkPreSig.Enabled = bZone;

            // Only the zone checkboxes are enabled; each number box follows its checkbox, and
            // DisableParam has just unchecked them all.
            for (int i = 0; i < 14; i++)
            {
                arr_chkActZone[i].Enabled = bZone;
            }
        }

        /// <summary>
        /// Appends blank entries whose class field is 6, 7 or 8 as extra rows; e.g. "45\t7\tName"
        /// adds Value 45, Display "Name".
        /// </summary>
        void AddCmbDevClassBlank()
        {
            int i;
            string[] strTxt1 = null;
            int intBlankClass = 0;
            DataRow drBlank = null;

            // Data of Class(comboBox-1)
            DataTable dtClass = cmbClass.DataSource as DataTable;

            intBlankClass = 0;

            // Detaching the data source first allows the items to be cleared and the table to be
            // rebound afterwards.
            cmbClass.DataSource = null;
            cmbClass.Items.Clear();

            for (i = 0; i < 8; i++)
            {
                if (arr_strBlank[i].Trim() != "")
                {
                    strTxt1 = arr_strBlank[i].Split(new char[] { '\t' });

                    intBlankClass = Module1.ConvStrToInt(strTxt1[1]);
                    if (intBlankClass < 6 || intBlankClass > 8)
                    {
                        continue;
                    }

                    drBlank = dtClass.NewRow();
                    drBlank["Value"] = Module1.ConvStrToInt(strTxt1[0]);
                    drBlank["Display"] = strTxt1[2];

                    dtClass.Rows.Add(drBlank);
                }
            }
            
            cmbClass.ValueMember = "Value";
            cmbClass.DisplayMember = "Display";

            cmbClass.DataSource = dtClass;

            // Rebinding can select the first row, so the selection is cleared again.
            cmbClass.SelectedIndex = -1;
        }

        #region Event

        private void FDlgDevSetPfc_Load(object sender, EventArgs e)
        {
            string strSysName = null;
            // Addresses 1 to 4 are NAC outputs and get class 34 if none is set; setting it here
            // fires cmbClass_SelectedIndexChanged, enabling inputs and OK.
            if (g_intAddress >= 1 && g_intAddress <= 4)
            {
                strSysName = String.Format("NAC{0}", g_intAddress);

                if (cmbClass.SelectedIndex == -1)
                {
                    cmbClass.SelectedValue = 34;
                }

            }
            else
            {
                // Higher addresses count from 1 again; address 6 gives "Dry2" and the title
                // "Device Setting Address 0006 (FACP Dry2)".
                strSysName = String.Format("Dry{0}", g_intAddress - 4);
            }

            this.Text = String.Format("Device Setting Address {0:0000} (FACP {1})", g_intAddress, strSysName);
        }

        #endregion
        #endregion

        #region Handle

        /// <summary>
        /// Shared by all 14 zone checkboxes; the number box is usable only while its zone is
        /// checked.
        /// </summary>
        private void chkActZone1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkActZone;
            
            chkActZone = (CheckBox)sender;
            int intPos = GetArrayNoActZone(chkActZone);
            if (intPos != -1)
            {
                arr_nudActZone[intPos].Enabled = chkActZone.Checked;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int suppMax;

            // OK is enabled only after a class is selected, so SelectedValue is set here.
            int intClass = (int)cmbClass.SelectedValue;
            suppMax = Module1.GetMaxSuppression(Module1.g_intOutput);

            if (IsSuppression(intClass) &&
                g_intSuppCnt >= suppMax)
            {
                MessageBox.Show("This classification is not acceptable.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Setting DialogResult closes the modal dialog; the refused case above leaves it open.
            DialogResult = DialogResult.OK;
        }

        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bDisplay == false)
            {
                return;
            }

            // The intClassOld check makes reselecting the current class a no-op, so inputs are
            // cleared only on a real change.
            if (cmbClass.SelectedIndex != -1 &&
                intClassOld != (int)cmbClass.SelectedValue)
            {
                DisableParam();
                EnableParam();
                btnOK.Enabled = true;

                // Recorded after the reset so the next comparison and the prompt in
                // cmbClass_SelectionChangeCommitted use the applied class.
                intClassOld = (int)cmbClass.SelectedValue;
            }
        }

        private void cmbClass_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DialogResult dr;
            int intClassNow = (int)cmbClass.SelectedValue;
            // No prompt for the first class chosen (intClassOld is -1) or when the same class is
            // picked again.
            if (intClassOld != -1 &&
                intClassNow != intClassOld)
            {
                // Button2 makes No the default answer.
                dr = MessageBox.Show("All the data of this address previously configured will be lost.\nIs it OK?", "PCCP", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                {
                    // Putting back intClassOld matches the recorded class, so
                    // cmbClass_SelectedIndexChanged does not reset the inputs.
                    cmbClass.SelectedValue = intClassOld;
                }
            }
        }
        #endregion
    }
}
