/*
 * Draws the closed combo box by hand when Comp is set: the control's own text on its back colour,
 * or in system gray when disabled. Otherwise the standard drawing is used.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PCCP {
// ComboBoxに拡張を加えたクラス

public	class	ComboBoxEx : ComboBox {
	public	ComboBoxEx() {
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

	/// <summary>
	/// Comp has only a setter. Switching to OwnerDrawFixed is what makes the framework call
	/// OnDrawItem, so without it the custom painting never runs.
	/// </summary>
	public	bool	Comp {
		set {
			_bComp = value;
			if (_bComp) {
				DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;	//DrawItemイベントの発生通知
			} else {
				DrawMode = System.Windows.Forms.DrawMode.Normal;
			}
		}
	}

	protected	override	void OnDrawItem(DrawItemEventArgs e) {
		SolidBrush	sb;
		SolidBrush	fg;
		Graphics	g = null;

		sb = null;
		fg = null;

		e.DrawBackground();
		g = e.Graphics;

		if (_bComp) {
			if (this.Enabled) {
				sb = new SolidBrush(this.BackColor);
				fg = new SolidBrush(this.ForeColor);
			} else {
				sb = new SolidBrush(SystemColors.Control);
				fg = new SolidBrush(SystemColors.GrayText);
			}
			g.FillRectangle(sb, 2, 2, this.Width, this.Height);
			g.DrawString(this.Text, this.Font, fg, 2, 4);
			sb.Dispose();
			fg.Dispose();
		}
	}
}
}
