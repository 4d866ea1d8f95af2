/*
 * Extends the list view with a Scrolled event raised for vertical, wheel and horizontal scroll
 * messages. It also supplies a comparer that sorts items by subitem text with a toggled order, and
 * an item type that keeps a second string array beside its visible subitems.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PCCP {
// ListViewとそのサブクラスに拡張を加えたクラスをまとめたファイル
// ListViewEx を使用するには、このファイルを含むソースコードをコンパイルする必要がある

// Scrollイベントで渡される引数を記述するクラス
public	class	MyScrollEventArgs : EventArgs {
	private	int	intMsg;
	public	int	Msg {
		get {
			return intMsg;
		}
		set {
			intMsg = value;
		}
	}

	private	IntPtr		wParam;
	public	IntPtr	WParam {
		get {
			return wParam;
		}
		set {
			wParam = value;
		}
	}

	private	IntPtr	lParam;
	public	IntPtr	LParam {
		get {
			return lParam;
		}
		set {
			lParam = value;
		}
	}

	private	ScrollOrientation	orientation;
	public	ScrollOrientation	Orientation {
		get {
			return orientation;
		}
		set {
			orientation = value;
		}
	}
}

// ListViewに拡張を加えたクラス

public	class	ListViewEx : ListView {
	private	const	int	WM_HSCROLL = 0x0114;
	private	const	int	WM_VSCROLL = 0x0115;
	private	const	int	WM_MOUSEWHEEL = 0x020A;

	// スクロールが発生した場合に呼び出されるイベント
	public event EventHandler<MyScrollEventArgs> Scrolled;
	
	// Scrolledイベントを呼び出すメソッド
	public void OnScrolled(MyScrollEventArgs e) {
		if (Scrolled != null) {
			Scrolled(this, e);
		}
	}

	/// <summary>
	/// The base handler runs first, so subscribers see the list already scrolled. A wheel message
	/// is reported as a vertical scroll with its raw parameters.
	/// </summary>
	protected	override	void WndProc(ref Message m) {
		MyScrollEventArgs	v_ScrollEventArgs = null;
		MyScrollEventArgs	h_ScrollEventArgs = null;

		base.WndProc(ref m);
		if (m.Msg == WM_VSCROLL || m.Msg == WM_MOUSEWHEEL) {
			v_ScrollEventArgs = new MyScrollEventArgs();
			v_ScrollEventArgs.Msg = m.Msg;
			v_ScrollEventArgs.WParam = m.WParam;
			v_ScrollEventArgs.LParam = m.LParam;
			v_ScrollEventArgs.Orientation = ScrollOrientation.VerticalScroll;
			OnScrolled(v_ScrollEventArgs);
		} else if (m.Msg == WM_HSCROLL) {
			h_ScrollEventArgs = new MyScrollEventArgs();
			h_ScrollEventArgs.Msg = m.Msg;
			h_ScrollEventArgs.WParam = m.WParam;
			h_ScrollEventArgs.LParam = m.LParam;
			h_ScrollEventArgs.Orientation = ScrollOrientation.HorizontalScroll;
			OnScrolled(h_ScrollEventArgs);
		}
	}
}

// ListViewの項目のソートに用いる

public	class	ListViewItemComparer : IComparer {
	private	int col;

	public	int Column {
		get {
			return col;
		}
		// Setting the same column again flips Ascending and Descending, so assigning the clicked
		// column each time toggles the order. A new column keeps the current order, and None is
		// never flipped.
		set {
			if (col == value) {
				if (order == SortOrder.Ascending) {
					order = SortOrder.Descending;
				} else if (order == SortOrder.Descending) {
					order = SortOrder.Ascending;
				}
			}
			col = value;
		}
	}
	
	private	SortOrder	order;

	public	SortOrder	Order {
		get {
			return order;
		}
		set {
			order = value;
		}
	}

	public	ListViewItemComparer(int column) {
		col = column;
		order = SortOrder.Ascending;
	}

	public	ListViewItemComparer() {
		col = 0;
		order = SortOrder.Ascending;
	}

	public	virtual	int Compare(object x, object y) {
		int	return_value;
		// Both arguments must be ListViewItems that have subitem col. Descending negates the
		// result, so "a" against "b" is negative ascending and positive descending; None reports
		// every pair equal.
		return_value = string.Compare((x as ListViewItem).SubItems[col].Text, (y as ListViewItem).SubItems[col].Text);
		if (order == SortOrder.Descending) {
			return_value = -return_value;
		} else if (order == SortOrder.None) {
			return_value = 0;
		}
		return return_value;
	}
}

// ListViewに表示するアイテムを記述するクラス

public	class	ListViewItemEx : ListViewItem {
	private	string[]	arr_strTextItem;

	public	ListViewItemEx(string[] subItems, string[] subTextItems) : base(subItems) {
		// The text items go into a new array, so later changes to the caller's array don't show
		// here.
		arr_strTextItem = new string[subTextItems.Length];
		System.Array.Copy(subTextItems, arr_strTextItem, subTextItems.Length);
	}

	public	ListViewItemEx() : base() {
		return;
	}

	/// <summary>
	/// An item built with the parameterless constructor has no text array until TextItemArray is
	/// set.
	/// </summary>
	[System.Runtime.CompilerServices.IndexerName("TextItem")]
	public	string this[int ColNo] {
		get {
			return arr_strTextItem[ColNo];
		}
		set {
			arr_strTextItem[ColNo] = value;
		}
	}

	public	string[]	TextItemArray {
		get {
			return arr_strTextItem;
		}
		set {
			arr_strTextItem = value;
		}
	}
}
}
