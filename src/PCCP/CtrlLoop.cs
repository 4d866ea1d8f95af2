/*
 * Holds one detail-view list that fills the whole control, with twenty-two columns for device
 * settings. There is no data logic here; rows are added by whatever code uses the public lstLoop
 * field.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace PCCP
{
    public class CtrlLoop
        : UserControl
    {
        /// <summary>
        /// The list selects whole rows and keeps its selection highlighted when it loses focus.
        /// </summary>
        public ListViewEx lstLoop;

        /// <summary>
        /// Column order on screen follows the AddRange call in InitializeComponent, not the order
        /// of these fields. For example, colPreSig is the eighteenth column, after colDrill.
        /// </summary>
        public System.Windows.Forms.ColumnHeader colAddress;
        public System.Windows.Forms.ColumnHeader colId;
        public System.Windows.Forms.ColumnHeader colClass;
        public System.Windows.Forms.ColumnHeader colDevMsg;
        public System.Windows.Forms.ColumnHeader colPreAlmZone;
        public System.Windows.Forms.ColumnHeader colAlmActZone;
        public System.Windows.Forms.ColumnHeader colPreAlmDay;
        public System.Windows.Forms.ColumnHeader colPreAlmNight;
        public System.Windows.Forms.ColumnHeader colAlmDay;
        public System.Windows.Forms.ColumnHeader colAlmNight;
        public System.Windows.Forms.ColumnHeader colVrf;
        public System.Windows.Forms.ColumnHeader colSoak;
        public System.Windows.Forms.ColumnHeader colDelay;
        public System.Windows.Forms.ColumnHeader colPreAlm;
        public System.Windows.Forms.ColumnHeader colPreSig;
        public System.Windows.Forms.ColumnHeader colLed;
        public System.Windows.Forms.ColumnHeader colDev;
        public System.Windows.Forms.ColumnHeader colDayNight;
        public System.Windows.Forms.ColumnHeader colLowTemp;
        public System.Windows.Forms.ColumnHeader colDrill;
        /// <summary>
        /// Given width 0, so this column holds a value that never shows in the visible grid.
        /// </summary>
        public System.Windows.Forms.ColumnHeader colDevModule;
        public System.Windows.Forms.ColumnHeader colInput;
        private System.ComponentModel.Container components = null;

        public CtrlLoop()
            : base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region InitializeComponent
        /// <summary>
        /// colVrf, colSoak and colDelay get no Width, so they keep the ColumnHeader default. The
        /// list is docked to Fill, so its size follows the control's.
        /// </summary>
        private void InitializeComponent()
        {
            // CtrlLoop
            this.lstLoop = new ListViewEx();

            // CtrlLoop
            this.colAddress = new System.Windows.Forms.ColumnHeader();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colClass = new System.Windows.Forms.ColumnHeader();
            this.colDevMsg = new System.Windows.Forms.ColumnHeader();
            this.colPreAlmZone = new System.Windows.Forms.ColumnHeader();
            this.colAlmActZone = new System.Windows.Forms.ColumnHeader();
            this.colPreAlmDay = new System.Windows.Forms.ColumnHeader();
            this.colPreAlmNight = new System.Windows.Forms.ColumnHeader();
            this.colAlmDay = new System.Windows.Forms.ColumnHeader();
            this.colAlmNight = new System.Windows.Forms.ColumnHeader();
            this.colVrf = new System.Windows.Forms.ColumnHeader();
            this.colSoak = new System.Windows.Forms.ColumnHeader();
            this.colDelay = new System.Windows.Forms.ColumnHeader();
            this.colPreAlm = new System.Windows.Forms.ColumnHeader();
            this.colLed = new System.Windows.Forms.ColumnHeader();
            this.colDayNight = new System.Windows.Forms.ColumnHeader();
            this.colDrill = new System.Windows.Forms.ColumnHeader();
            this.colPreSig = new System.Windows.Forms.ColumnHeader();
            this.colInput = new System.Windows.Forms.ColumnHeader();
            this.colDev = new System.Windows.Forms.ColumnHeader();
            this.colLowTemp = new System.Windows.Forms.ColumnHeader();
            this.colDevModule = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lstLoop
            // 
            this.lstLoop.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAddress,
            this.colId,
            this.colClass,
            this.colDevMsg,
            this.colPreAlmZone,
            this.colAlmActZone,
            this.colPreAlmDay,
            this.colPreAlmNight,
            this.colAlmDay,
            this.colAlmNight,
            this.colVrf,
            this.colSoak,
            this.colDelay,
            this.colPreAlm,
            this.colLed,
            this.colDayNight,
            this.colDrill,
            this.colPreSig,
            this.colInput,
            this.colDev,
            this.colLowTemp,
            this.colDevModule});
            this.lstLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLoop.FullRowSelect = true;
            this.lstLoop.HideSelection = false;
            this.lstLoop.Location = new System.Drawing.Point(0, 0);
            this.lstLoop.Name = "lstLoop";
            this.lstLoop.Size = new System.Drawing.Size(200, 120);
            this.lstLoop.TabIndex = 10;
            this.lstLoop.UseCompatibleStateImageBehavior = false;
            this.lstLoop.View = System.Windows.Forms.View.Details;
            // 
            // colAddress
            // 
            this.colAddress.Text = "Add";
            this.colAddress.Width = 50;
            // 
            // colId
            // 
            this.colId.Text = "ID";
            this.colId.Width = 160;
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
            // colPreAlmZone
            // 
            this.colPreAlmZone.Text = "Pre-Alarm Zone";
            this.colPreAlmZone.Width = 100;
            // 
            // colAlmActZone
            // 
            this.colAlmActZone.Text = "Alarm/Active Zone";
            this.colAlmActZone.Width = 120;
            // 
            // colPreAlmDay
            // 
            this.colPreAlmDay.Text = "Pre-Alarm<Day>";
            this.colPreAlmDay.Width = 120;
            // 
            // colPreAlmNight
            // 
            this.colPreAlmNight.Text = "Pre-Alarm<Night>";
            this.colPreAlmNight.Width = 130;
            // 
            // colAlmDay
            // 
            this.colAlmDay.Text = "Alarm<Day>";
            this.colAlmDay.Width = 100;
            // 
            // colAlmNight
            // 
            this.colAlmNight.Text = "Alarm<Night>";
            this.colAlmNight.Width = 120;
            // 
            // colVrf
            // 
            this.colVrf.Text = "Vrf";
            // 
            // colSoak
            // 
            this.colSoak.Text = "Soak";
            // 
            // colDelay
            // 
            this.colDelay.Text = "Delay";
            // 
            // colPreAlm
            // 
            this.colPreAlm.Text = "Pre-Alarm";
            this.colPreAlm.Width = 110;
            // 
            // colLed
            // 
            this.colLed.Text = "LED";
            this.colLed.Width = 80;
            // 
            // colDayNight
            // 
            this.colDayNight.Text = "Day/Night";
            this.colDayNight.Width = 80;
            // 
            // colDrill
            // 
            this.colDrill.Text = "Drill";
            this.colDrill.Width = 80;
            // 
            // colPreSig
            // 
            this.colPreSig.Text = "Pre-Sig.(PAS)";
            this.colPreSig.Width = 100;
            // 
            // colInput
            // 
            this.colInput.Text = "Input=b";
            this.colInput.Width = 80;
            // 
            // colDev
            // 
            this.colDev.Text = "Bypass";
            this.colDev.Width = 80;
            // 
            // colLowTemp
            // 
            this.colLowTemp.Text = "LowTemp";
            this.colLowTemp.Width = 80;
            // 
            // colDevModule
            // 
            this.colDevModule.Text = "Device Module";
            this.colDevModule.Width = 0;
            // 
            // CtrlLoop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstLoop);
            this.Name = "CtrlLoop";
            this.Size = new System.Drawing.Size(200, 120);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
