/*
 * A numeric up-down that counts a Position alongside its value. Each button press moves Position
 * by one, clamped to MinPosition and MaxPosition, and then raises UpDown. The base step runs
 * unless a handler sets Handled, and typing is limited to digits and backspace.
 */
using System;
using System.Windows.Forms;

namespace PCCP {
// NumericUpDownに拡張を加えたクラス。上下矢印キーで動かした場合、
// 最小位置と最大位置の範囲で位置を増減する。

public	class	NumericUpDownEx2 : NumericUpDown {
	// 現在の位置を取得または設定
	private int	intPosition;

	public	int	Position {
		get {
			return intPosition;
		}
		set {
			// Out-of-range values are clamped rather than rejected. While both limits keep their
			// initial 0, Position stays 0.
			if (value < intMinPosition) {
				intPosition = intMinPosition;
			} else if (value > intMaxPosition) {
				intPosition = intMaxPosition;
			} else {
				intPosition = value;
			}
		}
	}

	// 最小位置
	private	int	intMinPosition;

	public	int	MinPosition {
		get {
			return intMinPosition;
		}
		set {
			intMinPosition = value;
		}
	}

	// 最大位置
	private	int	intMaxPosition;

	public	int	MaxPosition {
		get {
			return intMaxPosition;
		}
		set {
			intMaxPosition = value;
		}
	}

	public	NumericUpDownEx2() : base() {
		bool completed = false;
		try {
			intMinPosition = 0;
			intMaxPosition = 0;
			intPosition = 0;
			completed = true;
		} finally {
			if (completed == false) {
				Dispose(true);
			}
		}
	}

	// 上下矢印キーが押された場合に呼び出されるイベント
	public event EventHandler<MyUpDownEventArgs> UpDown;
	
	// UpDownイベントを呼び出すメソッド
	public	void	OnUpDown(MyUpDownEventArgs e) {
		if (UpDown != null) {
			UpDown(this, e);
		}
	}

	public	override	void	DownButton() {
		MyUpDownEventArgs	MyUpDownE = null;
		
		MyUpDownE = new MyUpDownEventArgs();
		MyUpDownE.Up = false;

		// Position changes before subscribers are notified, so handlers read the new position. It
		// changes even when Handled suppresses the base step.
		Position--;
		// 先ず、ユーザーに通知
		OnUpDown(MyUpDownE);
		if (MyUpDownE.Handled == false) {
			base.DownButton();
		}
	}

	public	override	void	UpButton() {
		MyUpDownEventArgs	MyUpDownE = null;
		
		MyUpDownE = new MyUpDownEventArgs();
		MyUpDownE.Up = true;

		Position++;
		// 先ず、ユーザーに通知
		OnUpDown(MyUpDownE);
		if (MyUpDownE.Handled == false) {
			base.UpButton();
		}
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
