/*
 * Handles the system settings control's events and fills its inputs. InitInput loads the combo
 * lists, spinner ranges and the zone, DACT and AUX list rows, builds arr_rdoZone, and then calls
 * chkEnable_CheckedChanged so that enable states match the check boxes. The zone list and the
 * attribute radio buttons stay in step both ways. Selecting a row checks the button its stored
 * index names, and checking a button writes its index and caption into the selected row. The
 * daylight date pickers are held to one fixed year and are enabled with their check box.
 */
using System;
using System.Windows.Forms;

namespace PCCP
{
    public partial class CtrlSystem : UserControl
    {
        #region - Event -
        private void CtrlSystem_Load(object sender, EventArgs e)
        {

        }

        private void dtpStartDay_ValueChanged(object sender, EventArgs e)
        {
            const int YEAR_DAYLIGHT_TIME = 2008;

            // Only month and day are kept, so any other year is replaced by the constant. Setting
            // Value here raises ValueChanged again, but the year then matches and the second call
            // does nothing. Example: a date picked in another year keeps its month and day and
            // moves to the constant year.
            if(dtpStartDay.Value.Year != YEAR_DAYLIGHT_TIME)
                dtpStartDay.Value = new DateTime(YEAR_DAYLIGHT_TIME, dtpStartDay.Value.Month, dtpStartDay.Value.Day);
        }

        private void dtpEndDay_ValueChanged(object sender, EventArgs e)
        {
            const int YEAR_DAYLIGHT_TIME = 2008;

            // This picker is pinned the same way as the start picker. The re-raised event stops
            // once the year matches.
            if(dtpEndDay.Value.Year != YEAR_DAYLIGHT_TIME)
                dtpEndDay.Value = new DateTime(YEAR_DAYLIGHT_TIME, dtpEndDay.Value.Month, dtpEndDay.Value.Day);
        }

        private void txtPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only lowercase characters change. Digits, symbols and keys such as Backspace pass
            // through as typed.
            if(Char.IsLower(e.KeyChar))
                e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void chkDaylight_CheckedChanged(object sender, EventArgs e)
        {
            // The daylight dates can be edited only while this box is checked.
            if(chkDaylight.Checked)
            {
                dtpStartDay.Enabled = true;
                dtpEndDay.Enabled = true;
            }
            else
            {
                dtpStartDay.Enabled = false;
                dtpEndDay.Enabled = false;
            }
        }
        /// <summary>
        /// The spinners, combo boxes and date pickers that a check box governs follow it.
        /// </summary>
        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The arguments are never read, which lets InitInput call this with nulls to set the
            // starting states. Each spinner or combo depends only on its own check box.
            nudPreSignal.Enabled = chkPreSignal.Checked;
            nudPasTime.Enabled = chkPasTime.Checked;
            nudAutoSilence.Enabled = chkAutoSilence.Checked;
            cmbAle1.Enabled = chkAle1.Checked;
            cmbAle2.Enabled = chkAle2.Checked;
            cmbAle3.Enabled = chkAle3.Checked;
        }

        /// <summary>
        /// The checked attribute goes into the selected zone row: its index in arr_rdoZone as the
        /// row's TextItem, its caption as the Setting column.
        /// </summary>
        private void rdoZone_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdoZone = sender as RadioButton;

            // Unchecking the previous button also raises CheckedChanged, and returning here leaves
            // only the newly checked button to write. With no selected row there is nothing to
            // update.
            if(!rdoZone.Checked || lstZoneSetting.SelectedItems.Count == 0)
                return;
            ListViewItemEx objLi = lstZoneSetting.SelectedItems[0] as ListViewItemEx;
            // Example: checking rdoZoneSynchro, the third entry in arr_rdoZone, stores "2" and
            // shows its caption.
            objLi[0] = Array.IndexOf(arr_rdoZone, rdoZone).ToString();
            objLi.SubItems[1].Text = rdoZone.Text;
        }

        private void lstZoneSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The row's stored index picks the button. Checking it raises rdoZone_CheckedChanged,
            // which writes the same index and caption back, so the row is unchanged. If that
            // button is already checked, no event is raised.
            if(lstZoneSetting.SelectedItems.Count != 0)
                arr_rdoZone[Module1.ConvStrToInt((lstZoneSetting.SelectedItems[0] as ListViewItemEx)[0])].Checked = true;
        }

        /// <summary>
        /// One annunciator row a unit: rows are added or removed at the end. A row's TextItem holds
        /// the ID ([0]) and the records of windows 1 to 14 ([1] to [14], empty until set).
        /// </summary>
        private void nudUnit_ValueChanged(object sender, EventArgs e)
        {
            // Rows are trimmed from the end first, then added until the count matches. Example:
            // with 3 rows and a value of 1, Unit3 and then Unit2 are removed. Going back to 3 adds
            // Unit2 and Unit3, since each name uses the current count plus one.
            while(lstAnnunciator.Items.Count > (int)nudUnit.Value)
                lstAnnunciator.Items.RemoveAt(lstAnnunciator.Items.Count - 1);
            while(lstAnnunciator.Items.Count < (int)nudUnit.Value)
            {
                string[] arr_strText = new string[15];
                for(int i = 0; i < arr_strText.Length; i++)
                    arr_strText[i] = "";
                arr_strText[0] = "0";
                lstAnnunciator.Items.Add(new ListViewItemEx(new string[] { String.Format("Unit{0}", lstAnnunciator.Items.Count + 1), "" }, arr_strText));
            }
        }
        #endregion

        /// <summary>
        /// Fills what the designer leaves empty: the combo boxes, the spinner ranges the labels
        /// give, and the rows of the zone, DACT and auxiliary power lists.
        /// </summary>
        private void InitInput()
        {
            int i;
            string[] arr_strDisplay = new string[16];
            // Index 0 stays 0 and index i holds i + 9, so index 1 gives 10 and the last index,
            // 291, gives 300.
            int[] arr_intInhibit = new int[292];

            foreach(ComboBox cmbCode in new ComboBox[] { cmbNACCodeType, cmb1stStageCode, cmb2ndStageCode })
                Module1.AddCmbItems(cmbCode, 0, "Continuous", "60 pulse", "120 pulse");
            foreach(ComboBox cmbLoop in new ComboBox[] { cmbLoopStyle, cmbAle1, cmbAle2, cmbAle3 })
                Module1.AddCmbItems(cmbLoop, 0, "Class B", "Class A");
            foreach(ComboBox cmbLine in new ComboBox[] { cmbLine1, cmbLine2 })
                Module1.AddCmbItems(cmbLine, 0, "Tone", "Pulse");
            foreach(ComboBox cmbEnable in new ComboBox[] { cmbMonitor1, cmbMonitor2, cmbBypass, cmbDactMode })
                Module1.AddCmbItems(cmbEnable, 0, "Disable", "Enable");
            Module1.AddCmbItems(cmbAbortType, 0, "Type 1", "Type 2", "Type 3");
            Module1.AddCmbItems(cmbSynchroSetting, 0, "Off", "On");
            Module1.AddCmbItems(cmbOutputStyle, 1, "Style 1", "Style 2", "Style 3", "Style 4");
            Module1.AddCmbItems(cmbTwoStageTime, 0, "0", "60", "120", "180", "240", "300");
            Module1.AddCmbItems(cmbDateFormat, 0, "MM/DD/YY", "DD/MM/YY", "YY/MM/DD");
            Module1.AddCmbItems(cmbUnitType, 0, "Fahrenheit", "Celsius");
            Module1.AddCmbDactRing(cmbDetect);
            // AC power fault delay: 30 minutes, then 1 to 15 hours
            arr_strDisplay[0] = "30 min.";
            // Entries 1 to 15 read "1 hours" to "15 hours", giving 16 choices in all.
            for(i = 1; i < 16; i++)
                arr_strDisplay[i] = String.Format("{0} hours", i);
            Module1.AddCmbItems(cmbMainPower, 0, arr_strDisplay);

            // Silence inhibit time: 0 or 10 to 300
            for(i = 1; i < arr_intInhibit.Length; i++)
                arr_intInhibit[i] = i + 9;
            nudInhibitTime.InputList = arr_intInhibit;
            SetRange(nudPreSignal, 60, 180);
            SetRange(nudPasTime, 1, 180);
            SetRange(nudAutoSilence, 30, 900);
            // The loop walks two levels below each page of both tab controls. A spinner named
            // "nudCnt" gets 2 to 5, and any other spinner gets 1 to 999. Spinners placed directly
            // on a page, or nested deeper, are not reached.
            foreach(TabControl tabZone in new TabControl[] { tabCrossZone, tabCountZone })
                foreach(TabPage pagZone in tabZone.TabPages)
                    foreach(Control ctlZone in pagZone.Controls)
                        foreach(Control ctlNud in ctlZone.Controls)
                            if(ctlNud is NumericUpDown)
                                SetRange((NumericUpDown)ctlNud, ctlNud.Name == "nudCnt" ? 2 : 1, ctlNud.Name == "nudCnt" ? 5 : 999);

            // The order matters: a button's position here is the attribute number stored in zone
            // rows and read back on selection, so reordering changes what stored rows mean.
            arr_rdoZone = new RadioButton[] { rdoZoneNoAttribute, rdoZoneNAC, rdoZoneSynchro, rdoZone1stStage, rdoZone2ndStage,
                rdoZoneContinuous, rdoZone60Pulse, rdoZone120Pulse, rdoZoneSuppression };
            // BeginUpdate and EndUpdate keep the list from redrawing on each of the 999 adds.
            lstZoneSetting.BeginUpdate();
            for(i = 1; i <= 999; i++)
                lstZoneSetting.Items.Add(new ListViewItemEx(new string[] { String.Format("Z{0:000}", i), rdoZoneNoAttribute.Text }, new string[] { "0" }));
            lstZoneSetting.EndUpdate();
            // Each DACT row has nine columns and a TextItem of nine null entries.
            lstDact.Items.Add(new ListViewItemEx(new string[] { "Account1", "", "", "", "", "", "", "", "" }, new string[9]));
            lstDact.Items.Add(new ListViewItemEx(new string[] { "Account2", "", "", "", "", "", "", "", "" }, new string[9]));
            // AUX row TextItems follow the columns: power, class (255 unused), message, the 14
            // zones (65535 unused), soak, delay, drill, pre-signal, bypass.
            lstAux.Items.Add(new ListViewItemEx(new string[] { "", "", "", "", "", "", "", "", "" },
                new string[] { "0", "255", "", Module1.GetZoneNone(), "0", "0", "0", "0", "0" }));
            // CheckedChanged fires only on a change, so the starting states need this one direct
            // call.
            chkEnable_CheckedChanged(null, null);
        }

        /// <summary>
        /// Sets a spinner's range and keeps its text, which may be blank.
        /// </summary>
        private static void SetRange(NumericUpDown nudCtl, int intMin, int intMax)
        {
            // Changing Maximum and Minimum can clamp Value and rewrite the text. Saving and
            // restoring the text keeps what was shown, including a blank.
            string strText = nudCtl.Text;
            nudCtl.Maximum = intMax;
            nudCtl.Minimum = intMin;
            nudCtl.Text = strText;
        }

        /// <summary>
        /// The zone attribute radio buttons by attribute number.
        /// </summary>
        private RadioButton[] arr_rdoZone;

        protected override void Dispose(bool disposing)
        {
            // Components are disposed first, and the finally block makes sure the base class is
            // disposed even if that throws.
            if(disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
