/*
 * A numeric up-down whose keyboard entry is limited to digits and backspace; other keys are marked
 * handled.
 */
using System.Windows.Forms;

namespace PCCP {
// NumericUpDownに拡張を加えたクラス

public	class	NumericUpDownEx3 : NumericUpDown {
	public	NumericUpDownEx3() : base() {
	}

	// 直接数値入力された場合に呼び出されるメソッド
	protected	override	void OnKeyPress(KeyPressEventArgs e) {
		if (e.KeyChar < '0' || e.KeyChar > '9') {
			if (e.KeyChar != '\b') {
				e.Handled = true;
			}
		}
		base.OnKeyPress(e);
	}
}
}
