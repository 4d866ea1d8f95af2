/* System																   */
using System;
using System.Data;

/* Win系																	*/
using System.Windows.Forms;

namespace PCCP {
// TextBoxEx

public partial class TextBoxEx : System.Windows.Forms.TextBox
{
	/// <summary>
	/// These are the Windows character and paste message codes that WndProc intercepts; every other
	/// message goes straight to the base TextBox.
	/// </summary>
	private const int WM_CHAR = 0x0102;
	private const int WM_PASTE = 0x0302;

	// 文字列が入力可能かどうか

	private bool _bNum;			// Number	
	private bool _bAlpha;		// Alphabet
	private bool _bCustom;		// Custom 
	private string _strCustomStr;	// Custom String

	// 許容する文字リスト

	private char[] _arrNum;		// Number	
	private char[] _arrAlpha;	// Alphabet
	private char[] _arrCustom;	// Custom

	/// <summary>
	/// All three accept flags start false, so until a property turns a set on, HasPermitChars
	/// rejects every printable character typed or pasted.
	/// </summary>
	public TextBoxEx()
	{
		_bNum = false;
		_bAlpha = false;
		_bCustom = false;

		_strCustomStr = "";

		string strNum = "0123456789";
		string strAlpha = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

		_arrNum = strNum.ToCharArray();
		_arrAlpha = strAlpha.ToCharArray();
	}

	public bool AcceptNum
	{
		set
		{
			_bNum = value;
		}
		get
		{
			return _bNum;
		}
	}

	
	public bool AcceptAlpha 
	{
		set
		{
			_bAlpha = value;
		}
		get
		{
			return _bAlpha;
		}
	}


	public bool AcceptCustom
	{
		set
		{
			_bCustom = value;
		}
		get
		{
			return _bCustom;
		}
	}

	public string CustomStr
	{
		set
		{
			_strCustomStr = value;
		}
		get
		{
			return _strCustomStr;
		}
	}

	//
	// OVERRIDE
	//
	protected override void WndProc(ref System.Windows.Forms.Message m)
	{
		KeyPressEventArgs e;

		switch (m.Msg)
		{
			case WM_CHAR:
				// The character code is wrapped in a KeyPressEventArgs so OnChar can veto it; if
				// Handled is set, returning before base.WndProc keeps the character out of the
				// box.
				e = new KeyPressEventArgs((char)m.WParam.ToInt32());
				OnChar(e);

				if (e.Handled == true)
				{
					return;
				}

				break;

			case WM_PASTE :
				// A paste goes through OnPaste, which keeps only the permitted characters.
				OnPaste(EventArgs.Empty);
				// Returning skips base.WndProc, so the TextBox's own paste never runs as well.
				return;

			default:
				break;
		}

		base.WndProc(ref m);
	}

	protected virtual void OnChar(KeyPressEventArgs e)
	{
		string strWork;

		// The custom list is rebuilt from CustomStr on each keystroke, so a change to CustomStr
		// applies at once.
		_arrCustom = _strCustomStr.ToCharArray();
		// Control characters such as backspace pass with no filtering and no length check.
		if (char.IsControl(e.KeyChar))
		{
		}
		else
		{
			if(HasPermitChars(_bNum, _bAlpha, _bCustom, 
				_arrNum, _arrAlpha, _arrCustom, e.KeyChar) == false)
			{
				e.Handled = true;
			}

			/* Cut? */
			if(this.SelectionLength == 0)
			{
				// The limit is only checked when nothing is selected, and MaxLength is compared
				// against the Shift-JIS byte count, not the character count: two full-width
				// characters at two bytes each already fill a MaxLength of 4.
				int nNow = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetByteCount(this.Text);
				/* Full? */
				if(nNow >= this.MaxLength)
				{
					e.Handled = true;
				}

				strWork = "";
				strWork = this.Text;
				strWork += e.KeyChar;
				// With three bytes of text and MaxLength 4, a two-byte character gives 5 > 4 and
				// is rejected, while a one-byte character gives 4 and is allowed.
				nNow = System.Text.Encoding.GetEncoding("SHIFT-JIS").GetByteCount(strWork);
				/* Over? */
				if(nNow > this.MaxLength)
				{
					e.Handled = true;
				}
			}
		}
	}

	protected virtual void OnPaste(EventArgs e)
	{
		string str;

		_arrCustom = _strCustomStr.ToCharArray();

		// When the clipboard holds no text, GetData gives null and nothing is pasted.
		str = (string)Clipboard.GetDataObject().GetData(DataFormats.Text);
		if (str != null)
		{
			// The selection is replaced by only the permitted characters; for example, pasting
			// "A1-b" with only AcceptNum on inserts "1".
			this.SelectedText = 
				GetPermitedString(_bNum, _bAlpha, _bCustom, 
				_arrNum, _arrAlpha, _arrCustom, str);
		}
	}

	private static string GetPermitedString(bool bNum,	bool bAlpha, 
		bool bCustom, char[] arrNum, char[] arrAlpha, char[] arrCustom,
		string strTarget)
	{
		string strResult = "";
		string strSearch;
		char chWork=' ';
		int i;

		strSearch = strTarget;
		for (i = 0; i < strSearch.Length; i++)
		{
			chWork = strTarget[i];

			if(HasPermitChars(bNum, bAlpha, bCustom, arrNum, arrAlpha, arrCustom, chWork))
			{
				strResult += chWork;
			}
		}

		return strResult;
	}

	private static bool HasPermitChars(bool bNum, bool bAlpha, bool bCustom,
		char[] arrNum, char[] arrAlpha, char[] arrCustom, char chTarget)
	{
		// A character passes if any enabled set contains it; the array of a disabled set is never
		// searched.
		if (bNum && Array.IndexOf(arrNum, chTarget) >= 0) return true;
		if (bAlpha && Array.IndexOf(arrAlpha, chTarget) >= 0) return true;
		if (bCustom && Array.IndexOf(arrCustom, chTarget) >= 0) return true;
		return false;
	}
}
}
