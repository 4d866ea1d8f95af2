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

        /// <summary>
        /// The start date is kept in one fixed year so only month and day matter. Setting Value
        /// raises this event again, but the year then matches and it stops. 2008 is a leap year, so
        /// 29 February from any year still maps to a valid date.
        /// </summary>
        private void dtpStartDay_ValueChanged(object sender, EventArgs e)
        {
            const int YEAR_DAYLIGHT_TIME = 2008;

            if(dtpStartDay.Value.Year != YEAR_DAYLIGHT_TIME)
                dtpStartDay.Value = new DateTime(YEAR_DAYLIGHT_TIME, dtpStartDay.Value.Month, dtpStartDay.Value.Day);
        }

        /// <summary>
        /// Same fixed-year rule as the start date. Keep the two constants equal so start and end
        /// compare on month and day alone.
        /// </summary>
        private void dtpEndDay_ValueChanged(object sender, EventArgs e)
        {
            const int YEAR_DAYLIGHT_TIME = 2008;

            if(dtpEndDay.Value.Year != YEAR_DAYLIGHT_TIME)
                dtpEndDay.Value = new DateTime(YEAR_DAYLIGHT_TIME, dtpEndDay.Value.Month, dtpEndDay.Value.Day);
        }

        private void txtPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The prefix is stored in upper case whatever the user types.
            if(Char.IsLower(e.KeyChar))
                e.KeyChar = Char.ToUpper(e.KeyChar);
        }

        private void chkDaylight_CheckedChanged(object sender, EventArgs e)
        {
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
        #endregion

        /// <summary>
        /// The base class is disposed even if DisposeComponents throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
