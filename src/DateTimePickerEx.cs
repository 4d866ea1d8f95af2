using System.Drawing;
using System.Windows.Forms;

namespace PCCP {
// DateTimePickerに拡張を加えたクラス

public	class	DateTimePickerEx : DateTimePicker {
	public	DateTimePickerEx() {
		bool completed = false;
		try {
			_bComp = false;
			completed = true;
		} finally {
			if (completed == false) {
				Dispose(true);
			}
		}
	}

	private	bool _bComp;

	public	bool	Comp {
		set {
			_bComp = value;
			// True switches to UserPaint so OnPaint draws the box. False hands drawing back to the
			// native control.
			SetStyle(System.Windows.Forms.ControlStyles.UserPaint, _bComp);
		}
	}

	protected	override	void OnPaint(System.Windows.Forms.PaintEventArgs e) {
		SolidBrush	sb;
		SolidBrush	fg;
		Graphics	g = null;

		sb = null;
		fg = null;

		g = e.Graphics;

		// When Comp is off, the base control draws (under Mono it paints itself here). When
		// disabled, system gray colours are used.
		if (!_bComp) {
			base.OnPaint(e);
		} else {
			if (this.Enabled) {
				sb = new SolidBrush(this.BackColor);
				fg = new SolidBrush(this.ForeColor);
			} else {
				sb = new SolidBrush(SystemColors.Control);
				fg = new SolidBrush(SystemColors.GrayText);
			}
			g.FillRectangle(sb, 2, 2, this.Width, this.Height);
			g.DrawString(this.Text, this.Font, fg, 0, 2);
			sb.Dispose();
			fg.Dispose();
		}
	}
}
}
