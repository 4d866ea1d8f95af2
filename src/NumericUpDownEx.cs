/*
 * Keeps a numeric up-down on allowed values and limits typing to digits and backspace. With an
 * input list, the buttons step between list entries and leaving the control snaps to the nearest
 * entry. Without one, leaving rounds to a multiple of Increment, and buttons do the same when
 * Increment isn't 1. Each button first raises UpDown, and a handler that sets Handled suppresses
 * all built-in stepping.
 */
using System;
using System.Windows.Forms;

namespace PCCP {
public	class	MyUpDownEventArgs : EventArgs {
	private	bool	bHandled;
	private	bool	bUp;
	public	bool	Handled {
		get {
			return bHandled;
		}
		set {
			bHandled = value;
		}
	}

	public	bool	Up {
		get {
			return bUp;
		}
		set {
			bUp = value;
		}
	}
}

// NumericUpDownに拡張を加えたクラス

public	class	NumericUpDownEx : NumericUpDown {
	// 入力を位置から数値に変換するのに用いる配列
	// 任意の数値を入力として受け付けるなら、NULLとする
	private int[]	arrInputList;


	// 位置とは、今どっちに何ポジだ、ということ

	// 現在の位置を取得または設定
	private int	intPosition;

	public	int[]	InputList {
		get {
			return	arrInputList;
		}
		set {
			// The setter keeps the given array itself and sets Minimum and Maximum to its smallest
			// and largest entries: {5, 1, 9} gives 1 and 9, and an empty array gives 0 and 0.
			arrInputList = value;
			if (value != null) {
				int	intIndex;
				int	intMin = 0;
				int	intMax = 0;
				for (intIndex = 0; intIndex < arrInputList.Length; intIndex++) {
					if (intIndex == 0) {
						intMin = value[intIndex];
						intMax = value[intIndex];
					}
					if (value[intIndex] < intMin) {
						intMin = value[intIndex];
					}
					if (value[intIndex] > intMax) {
						intMax = value[intIndex];
					}
				}
				this.Minimum = intMin;
				this.Maximum = intMax;
			}
		}
	}

	public	NumericUpDownEx(int[] prmInputList) : base() {
		bool completed = false;
		try {
			// Unlike the InputList setter, this takes the first and last entries as limits, so the
			// list is expected in ascending order, as the neighbour searches below also assume.
			if (prmInputList != null) {
				arrInputList = new int[prmInputList.Length];
				Array.Copy(prmInputList, arrInputList, prmInputList.Length);
				Minimum = prmInputList[0];
				Maximum = prmInputList[prmInputList.Length - 1];
			}
			intPosition = 0;
			completed = true;
		} finally {
			if (completed == false) {
				Dispose(true);
			}
		}
	}

	public	NumericUpDownEx() : base() {
		bool completed = false;
		try {
			arrInputList = null;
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

		// 先ず、ユーザーに通知
		OnUpDown(MyUpDownE);
		// With a list the value moves one entry down. With no list and an Increment other than 1,
		// it drops to the previous multiple of Increment. Otherwise the base step runs.
		if (MyUpDownE.Handled == false) {
			if (arrInputList != null) {
				intPosition = AdjustValue(MyUpDownE.Up);
				UpdateValue(intPosition);
				MyUpDownE.Handled = true;
			} else if (arrInputList == null && (int)Increment != 1) {
				this.Value = AdjustValue4(MyUpDownE.Up);
				MyUpDownE.Handled = true;
			}
		}

		// 親までデフォルト
		if (MyUpDownE.Handled == false) {
			base.DownButton();
		}
	}

	public	override	void	UpButton() {
		MyUpDownEventArgs	MyUpDownE = null;
		
		MyUpDownE = new MyUpDownEventArgs();
		MyUpDownE.Up = true;

		// 先ず、ユーザーに通知
		OnUpDown(MyUpDownE);
		if (MyUpDownE.Handled == false) {
			if (arrInputList != null) {
				intPosition = AdjustValue(MyUpDownE.Up);
				UpdateValue(intPosition);
				MyUpDownE.Handled = true;
			} else if (arrInputList == null && (int)Increment != 1) {
				this.Value = AdjustValue4(MyUpDownE.Up);
				MyUpDownE.Handled = true;
			}
		}

		// 親までデフォルト
		if (MyUpDownE.Handled == false) {
			base.UpButton();
		}
	}

	// 直接数値入力された場合に呼び出されるメソッド
	protected	override	void OnLeave(EventArgs e) {
		// The base handler runs before the value is snapped, to the nearest list entry or to the
		// nearest multiple of Increment.
		base.OnLeave(e);
		if (arrInputList != null) {
			intPosition = AdjustValue2();
			UpdateValue(intPosition);
		} else {
			this.Value = AdjustValue3();
		}
	}

	// 直接数値入力された場合に呼び出されるメソッド
	protected	override	void OnKeyPress(KeyPressEventArgs e) {
		// A minus sign or decimal point can't be typed here.
		if (e.KeyChar < '0' || e.KeyChar > '9') {
			if (e.KeyChar != '\b') {
				e.Handled = true;
			}
		}
		base.OnKeyPress(e);
	}

	// 位置に応じた値に更新する
	private void UpdateValue(int intPosition) {
		if (intPosition >= 0 && intPosition < arrInputList.Length) {
			this.Value = arrInputList[intPosition];
		}
	}

	// 値が同じ入力のうち一番近いもの。上に動かしたのか下に動かしたのかを
	// 状態で示す。リストに現在の入力がない場合は、無視して、上と下に近い値の、
	// どちらか近い方に調整して、Valueにセットする。
	private int AdjustValue(bool bUp) {
		int intIndex;
		// An exact match moves one index in the chosen direction. A value between two entries goes
		// to the upper one when moving up and the lower one when moving down. With {10, 20, 30}:
		// 20 up gives index 2, and 25 down gives index 1. Clamping keeps stepping past either end
		// in place.
		int intValue = (int)this.Value;
		int intPosition = -1;

		// 現在の値と同じものをリストから探す
		for (intIndex = 0; intIndex < arrInputList.Length; intIndex++) {
			if (intValue == arrInputList[intIndex]) {
				if (bUp) {
					// 上げた位置を返す
					intPosition = intIndex + 1;
				} else {
					// 下げた位置を返す
					intPosition = intIndex - 1;
				}
				break;
			}
		}

		// 見つからなかった場合

		if (intPosition == -1) {
			for (intIndex = 0; intIndex < arrInputList.Length - 1; intIndex++) {
				if (intValue > arrInputList[intIndex] && intValue < arrInputList[intIndex + 1]) {
					if (bUp) {
						intPosition = intIndex + 1;
					} else {
						intPosition = intIndex;
					}
					break;
				}
			}
		}

		// 範囲外の位置をリストの範囲に収める

		if (intPosition < 0) {
			intPosition = 0;
		} else if (intPosition >= arrInputList.Length) {
			intPosition = arrInputList.Length - 1;
		}

		return intPosition;
	}

	// リストから存在しない値（直接入力などから来た値）に応じて
	// 位置を取得する
	private int AdjustValue2() {
		int intIndex;
		// Picks an exact match, else the nearer neighbour, with ties going to the lower entry.
		// With {10, 20, 30}: 25 gives index 1 and 26 gives index 2.
		int intValue = (int)this.Value;
		int intPosition = -1;

		// 現在の値と同じものをリストから探す
		for (intIndex = 0; intIndex < arrInputList.Length; intIndex++) {
			if (intValue == arrInputList[intIndex]) {
				intPosition = intIndex;
				break;
			}
		}

		// 見つからなかった場合
		if (intPosition != -1) {
			return intPosition;
		}

		for (intIndex = 0; intIndex < arrInputList.Length - 1; intIndex++) {
			if (intValue > arrInputList[intIndex] && intValue < arrInputList[intIndex + 1]) {
				if (intValue - arrInputList[intIndex] > arrInputList[intIndex + 1] - intValue) {
					intPosition = intIndex + 1;
				} else {
					intPosition = intIndex;
				}
				break;
			}
		}

		// 見つかったとき
		if (intPosition != -1) {
			return intPosition;
		}

		// 上でも見つからなかった場合、MaximumかMinimumかでどちらに近いか調べる
		if (intValue < this.Minimum) {
			return 0;
		}
		return arrInputList.Length - 1;
	}

	// 丸めだけ
	private int AdjustValue3() {
		int intWork;
		// Rounds to the nearest multiple of Increment, with an exact half rounding down. With
		// Increment 10: 14 and 15 become 10, and 16 becomes 20. The result is then clamped to
		// Minimum and Maximum.
		int intValue = (int)this.Value;
		int intIncrement = (int)this.Increment;

		intWork = 0;

		if (intValue != 0) {
			if (intValue % intIncrement != 0) {
				if (intValue % intIncrement <= intIncrement / 2) {
					intWork = intValue - intValue % intIncrement;
				} else {
					intWork = intValue + (intIncrement - intValue % intIncrement);
				}
			} else {
				intWork = intValue;
			}
		} else {
			intWork = 0;
		}

		if (intWork > (int)this.Maximum) {
			intWork = (int)this.Maximum;
		} else if (intWork < this.Minimum) {
			intWork = (int)this.Minimum;
		}

		return intWork;
	}

	// 丸めじゃない
	private int AdjustValue4(bool bUp) {
		int intWork;
		// Moves to the next multiple in the chosen direction, and a value already on a multiple
		// moves a full step. With Increment 5: 7 goes up to 10 or down to 5, and 10 goes up to 15.
		int intValue = (int)this.Value;
		int intIncrement = (int)this.Increment;
		// The remainder is taken upward from the lower multiple, also for a negative value.
		int intRest = (intValue % intIncrement + intIncrement) % intIncrement;

		intWork = 0;

		if (intValue != 0 && intRest != 0) {
			if (bUp) {
				intWork = intValue + (intIncrement - intRest);
			} else {
				intWork = intValue - intRest;
			}
		} else {
			if (bUp) {
				intWork = intValue + intIncrement;
			} else {
				intWork = intValue - intIncrement;
			}
		}

		if (intWork > (int)this.Maximum) {
			intWork = (int)this.Maximum;
		} else if (intWork < this.Minimum) {
			intWork = (int)this.Minimum;
		}

		return intWork;
	}
}
}
