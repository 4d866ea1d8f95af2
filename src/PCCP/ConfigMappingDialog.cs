/*
 * Builds a read-only text listing that maps devices to zones, using a loop DataTable, a PFC list
 * view and the first item of an AUX list view, and can save that listing as a text file. The
 * caller passes the three sources to the constructor, sets g_intType, and fills p_strBlank before
 * showing the form. On load, g_intType 0 gives a zone view: DispListZone finds every zone that is
 * referenced, then calls GetZoneList for each one. Any other g_intType gives an address view,
 * where DispListAddress sends each device through AddListAddress. Names for classes 201 to 208
 * come from the arr_strBlank entries that p_strBlank fills.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;

namespace PCCP
{
	/// <summary>
	/// ConfigMappingDialog の概要の説明です。
	/// </summary>
	public partial class ConfigMappingDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ListBox lstInf;
		private System.Windows.Forms.SaveFileDialog dlgSave;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;
		//
		// <summary>タイプ</summary>
        public int     g_intType;
		//
		//
		// <summary>ブランクテーブル</summary>
		private string[] arr_strBlank;
		//
		// PFCリスト
		// AUXリスト
		// ループテーブル
		private ListViewEx g_lstPfc;
		private ListViewEx g_lstAux;
		private System.Data.DataTable g_dtLoop;


		public ConfigMappingDialog(System.Data.DataTable dtLoop, ListViewEx lstPfc, ListViewEx lstAux)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

            //システムメトリックの枠サイズとタイトル領域を足す
            int intH = Module1.GetSystemMetrics(4) + Module1.GetSystemMetrics(8);
            // Sizes the window so it ends 14 pixels below the Save button, plus the frame and
            // caption metrics named above.
            this.Height = ((intH + this.btnSave.Bottom) + 14);
            //
            this.g_dtLoop = dtLoop;
            this.g_lstPfc = lstPfc;
            this.g_lstAux = lstAux;
            //
            this.arr_strBlank = new string[8];
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタでこのメソッドの
		/// 内容を変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lstInf = new System.Windows.Forms.ListBox();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(424, 356);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(324, 356);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lstInf
            // 
            this.lstInf.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstInf.FormattingEnabled = true;
            this.lstInf.ItemHeight = 15;
            this.lstInf.Location = new System.Drawing.Point(12, 12);
            this.lstInf.Name = "lstInf";
            this.lstInf.Size = new System.Drawing.Size(504, 334);
            this.lstInf.TabIndex = 16;
            // 
            // ConfigMappingDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 389);
            this.ControlBox = false;
            this.Controls.Add(this.lstInf);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigMappingDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Config Data Mapping List (Zone)";
            this.Load += new System.EventHandler(this.ConfigMappingDialog_Load);
            this.ResumeLayout(false);

		}
		#endregion
		//
        public string[] p_strBlank
        {
            set
            {
                //保存
                for (int i = 0; i < 8; i++)
                {
                    // The value must hold at least eight elements or this throws; any elements
                    // past the eighth are ignored.
                    this.arr_strBlank[i] = value[i];
                }
            }
        }
		//
		// <summary>ループテーブルから指定アドレスの行インデックスを取得</summary>
		// <param name="intAddress">アドレス</param>
		// <returns>行インデックス（見つからない場合は-1）</returns>
		private int GetIndexByAddress(int intAddress)
		{
			int     i;
			// Stays -1 when no loop row has that address; only the first matching row is reported.
			int     intInd = -1;
			//
			for (i = 0; i < this.g_dtLoop.Rows.Count; i++)
			{
				if (Module1.ConvStrToInt(this.g_dtLoop.Rows[i][0].ToString()) == intAddress)
				{
					intInd = i;
					break;
				}
			}
			//
			return intInd;
		}
		//
		// <summary>PFCリストのリストビュー</summary>
		// <param name="intAddress">アドレス</param>
		// <returns>見つかったかを示すインデックス</returns>
		private int GetIndexByAddressPfc(int intAddress)
		{
			int     i, intInd;
			ListViewItemEx   objLi = null;
			//
			intInd = -1;
			//
			for (i = 0; i < this.g_lstPfc.Items.Count; i++)
			{
				// Column 0 of each PFC item holds its address, parsed the same way as the loop
				// table's column 0.
				objLi = this.g_lstPfc.Items[i] as ListViewItemEx;
				if (Module1.ConvStrToInt(objLi[0]) == intAddress)
				{
					intInd = i;
					break;
				}
			}
			//
			return intInd;
		}
		//
		// <summary>指定の情報より文字列を返す</summary>
		// <param name="intId">Id</param>
		// <param name="intClass">クラス</param>
		// <param name="strDef">定義された文字列</param>
		// <returns>文字列</returns>
		private string GetStrKind(int intId, int intClass, string strDef)
		{
			string  strRes;
			int     intClassType;
			//
			strRes = "";
			//
			switch (intId)
			{
				// Rows with these Ids get an empty kind; these are the same Ids that GetZoneList
				// keeps with its row filter.
				case 147:
				case 148:
				case 150:
				case 151:
				case 152:
					strRes = "";
					break;
				default:
					// Classes 201 to 208 are looked up in arr_strBlank, where type 3 means
					// Supervisory and 4 means Trouble. GetBlankType returns -1 when nothing
					// matches, so the default string is used. For example, entry "201\t3\tX" with
					// class 201 gives "Supervisory".
					if (intClass > 200 && intClass <= 208)
					{
						intClassType = GetBlankType(intClass);
						//
						switch (intClassType)
						{
							case 3:
								strRes = "Supervisory";
								break;
							case 4:
								strRes = "Trouble";
								break;
							default:
								strRes = strDef;
								break;
						}
					}
					else
					{
						switch (intClass)
						{
							// These classes always show "Active", whatever default string is
							// passed in.
							case 23:
							case 24:
							case 25:
							case 26:
							case 30:
							case 32:
							case 64:
							case 65:
								strRes = "Active";
								break;
							default:
								// For any other class, Module1.GetClassType decides: 1 gives
								// Supervisory, 2 gives Trouble, and anything else falls back to
								// strDef.
								intClassType = Module1.GetClassType(intClass);
								//
								switch (intClassType)
								{
									case 1:
										strRes = "Supervisory";
										break;
									case 2:
										strRes = "Trouble";
										break;
									default:
										strRes = strDef;
										break;
								}
								break;
						}
					}
					break;
			}
			//
			return strRes;
		}
		//
		// <summary>指定ゾーンに存在しているアドレスの一覧を作成</summary>
		// <param name="arr_Alm">格納先</param>
		// <param name="intZoneNoPrm">ゾーンの値</param>
		private void GetZoneList(ref string[] arr_Alm, int intZoneNoPrm)
		{
			System.Collections.ArrayList arlRes = null;
			int     intZoneNo;
			int     intClass;
			int     intAddr;
			//
			DataTable dtL = null;
			DataView dvL = null;
			string strWk = null;
			string[]    strHaizoku = null;
			ListViewItemEx  objLi = null;
			//
			arlRes = new ArrayList();
			//
			dtL = this.g_dtLoop.Copy();
			dvL = dtL.DefaultView;
			//
			strWk = string.Format("Id = {0} OR Id = {1} OR Id = {2} ", 147, 148, 150);
			strWk = strWk + string.Format("OR Id = {0} OR Id = {1} ", 151, 152);
			dvL.RowFilter = strWk;
			dvL.Sort = "Address ASC";
			//
			for (int i = 0; i < dvL.Count; i++)
			{
				// Loop columns: 0 is the address, 2 the class, 4 a single zone and 5 a
				// comma-separated zone list.
				intAddr = Module1.ConvStrToInt(dvL[i][0].ToString());
				intClass = Module1.ConvStrToInt(dvL[i][2].ToString());
				intZoneNo = Module1.ConvStrToInt(dvL[i][4].ToString());
				
				// 65535 marks an empty zone slot. One line is added for each match, so a device
				// whose zone appears both here and in its list shows up more than once.
				if (intZoneNo != 65535 && intZoneNo == intZoneNoPrm)
				{
					if (intClass > 200 && intClass <= 208)
					{
						arlRes.Add(string.Format("   D{0:0000} {1}", intAddr, GetBlank(intClass)));
					}
					else
					{
						arlRes.Add(string.Format("   D{0:0000} {1}", intAddr,
							new string(Module1.GetStrDevClassAll(intClass))));
					}
				}
				// The list must have at least 14 comma-separated fields; only the first 14 are
				// checked.
				strHaizoku = dvL[i][5].ToString().Split(',');
				for (int j = 0; j < 14; j++)
				{
					intZoneNo = Module1.ConvStrToInt(strHaizoku[j]);
					//
					if (intZoneNo != 65535 && intZoneNo == intZoneNoPrm)
					{
						if (intClass > 200 && intClass <= 208)
						{
							arlRes.Add(string.Format("   D{0:0000} {1}", intAddr, GetBlank(intClass)));
						}
						else
						{
							arlRes.Add(string.Format("   D{0:0000} {1}", intAddr,
								new string(Module1.GetStrDevClassAll(intClass))));
						}
					}
				}
			}
			//
			for (int i = 0; i < 7; i++)
			{
				// PFC addresses 1 to 7 are found by their address value, not by their position in
				// the list view.
				intAddr = i + 1;
				//
				int intRow = GetIndexByAddressPfc(intAddr);
				//
				if (intRow != -1)
				{
					objLi = this.g_lstPfc.Items[intRow] as ListViewItemEx;
					//
					intClass = Module1.ConvStrToInt(objLi[1]);
					//
					if (intClass != 255)
					{
						// PFC column 1 is the class and column 3 the zone list; class 255 items
						// are skipped.
						strHaizoku = objLi[3].Split(',');

						for (int j = 0; j < 14; j++)
						{
							intZoneNo = Module1.ConvStrToInt(strHaizoku[j]);
							//
							if (intZoneNo != 65535 && intZoneNo == intZoneNoPrm)
							{
								if (intClass > 200 && intClass <= 208)
								{
									arlRes.Add(string.Format("   D{0:0000} {1}", intAddr, GetBlank(intClass)));
								}
								else
								{
									arlRes.Add(string.Format("   D{0:0000} {1}", intAddr,
										new string(Module1.GetStrDevClassAll(intClass))));
								}
							}
						}
					}
				}
			}
			//
			///////
			// Ｌローダシリアル
			objLi = this.g_lstAux.Items[0] as ListViewItemEx;
			//
			intClass = Module1.ConvStrToInt(objLi[1]);
			//
			if (intClass != 255)
			{
				// The first AUX item is always listed under address 8 (D0008).
				strHaizoku = objLi[3].Split(',');
				//
				for (int j = 0; j < 14; j++)
				{
					intZoneNo = Module1.ConvStrToInt(strHaizoku[j]);
					//
					if (intZoneNo != 65535 && intZoneNo == intZoneNoPrm)
					{
						if (intClass > 200 && intClass <= 208)
						{
							arlRes.Add(string.Format("   D{0:0000} {1}", 8, GetBlank(intClass)));
						}
						else
						{
							arlRes.Add(string.Format("   D{0:0000} {1}", 8,
								new string(Module1.GetStrDevClassAll(intClass))));
						}
					}
				}
			}
			//
			if (arlRes.Count > 0)
			{
				// When nothing matched, arr_Alm is left as the caller passed it (null).
				// DispListZone relies on this to leave out the zone heading.
				arr_Alm = new string[arlRes.Count];
				//
				for (int i = 0; i < arr_Alm.Length; i++)
				{
					arr_Alm[i] = arlRes[i].ToString();
				}
			}
		}
		//
		// <summary>
		// クラスの文字列返す
		// </summary>
		// <param name="intClass">クラス</param>
		// <returns>文字列</returns>
		private string GetBlank(int intClass)
		{
			string[]    strWk = null;
			string strRes;
			int		intClassWk = 0;
			//
			strRes = "unknown";
			for (int i = 0; i < 8; i++)
			{
				//何か設定されている場合
				if (this.arr_strBlank[i].Trim() != "")
				{
					// Each entry is "class\ttype\tname"; this method returns field 2, the name, or
					// "unknown" when no entry matches.
					strWk = this.arr_strBlank[i].Split('\t');
					//
					intClassWk = Module1.ConvStrToInt(strWk[0]);
					//
					if (intClass == intClassWk)
					{
						strRes = strWk[2];
						break;
					}
				}
			}
			//
			return strRes;
		}
		//
		// <summary>
		// クラスの種別を返す
		// </summary>
		// <param name="intClass">クラス</param>
		// <returns>種別</returns>
		private int GetBlankType(int intClass)
		{
			string[]    strWk = null;
			int     intRes;
			int		intClassWk = 0;
			//
			intRes = -1;
			for (int i = 0; i < 8; i++)
			{
				//何か設定されている場合
				if (this.arr_strBlank[i].Trim() != "")
				{
					// Field 1 is parsed as the type; the result stays -1 when no entry matches.
					strWk = this.arr_strBlank[i].Split('\t');
					//
					intClassWk = Module1.ConvStrToInt(strWk[0]);
					//
					if (intClass == intClassWk)
					{
						intRes = Module1.ConvStrToInt(strWk[1]);
						break;
					}
				}
			}
			//
			return intRes;
		}
		//
		// <summary>ゾーン毎の一覧を表示（デバイスのあるゾーンのみ）</summary>
		private void DispListZone()
		{
			string[]    arr_Alm = null;
			// 使われているゾーン（GetZoneList はその分だけ呼ぶ）
			System.Text.StringBuilder  sbZone = new System.Text.StringBuilder();
			// One flag per zone 0 to 999, so GetZoneList runs only for zones that something
			// references.
			bool[]  arr_bZone = new bool[1000];
			//
			foreach (DataRow dr in this.g_dtLoop.Rows)
			{
				// Gathers zones from every loop row without filtering by Id, so a flagged zone can
				// still come back empty from GetZoneList; that zone is then skipped.
				sbZone.Append(",").Append(dr[4]).Append(",").Append(dr[5]);
			}
			foreach (ListViewItemEx objLi in this.g_lstPfc.Items)
			{
				sbZone.Append(",").Append(objLi[3]);
			}
			sbZone.Append(",").Append((this.g_lstAux.Items[0] as ListViewItemEx)[3]);
			foreach (string strWk in sbZone.ToString().Split(','))
			{
				int intZoneNo = Module1.ConvStrToInt(strWk);
				// Values outside 0 to 999, such as the 65535 empty marker, are dropped here.
				if (intZoneNo >= 0 && intZoneNo <= 999) arr_bZone[intZoneNo] = true;
			}
			//
			this.lstInf.BeginUpdate();
			this.lstInf.Items.Clear();
			//
			for (int i = 0; i <= 999; i++)
			{
				arr_Alm = null;
				// Example: if zone 12 is flagged and returns one entry, the list shows "Z012"
				// followed by that indented device line.
				if (arr_bZone[i]) GetZoneList(ref arr_Alm, i);
				//
				if (arr_Alm != null)
				{
					this.lstInf.Items.Add(string.Format("Z{0:000}", i));
					this.lstInf.Items.AddRange(arr_Alm);
				}
			}
			this.lstInf.EndUpdate();
		}
		//
		// <summary>アドレス毎の一覧を表示（ループ、PFC 1～7、AUX は D0008）</summary>
		private void DispListAddress()
		{
			// Sorted copy, as in GetZoneList, but with no Id filter, so every loop row is listed.
			DataView dvL = this.g_dtLoop.Copy().DefaultView;
			ListViewItemEx  objLi = null;
			//
			this.lstInf.BeginUpdate();
			this.lstInf.Items.Clear();
			//
			dvL.Sort = "Address ASC";
			// Column 1 is passed as the Id for GetStrKind, and "Alarm" is the default kind.
			for (int i = 0; i < dvL.Count; i++)
			{
				// 4 = プリアラームゾーン、5 = ゾーン一覧
				AddListAddress(Module1.ConvStrToInt(dvL[i][0].ToString()), Module1.ConvStrToInt(dvL[i][1].ToString()),
					Module1.ConvStrToInt(dvL[i][2].ToString()), dvL[i][4].ToString() + "," + dvL[i][5].ToString(), "Alarm");
			}
			//
			for (int i = 1; i <= 7; i++)
			{
				int intRow = GetIndexByAddressPfc(i);
				//
				if (intRow != -1)
				{
					objLi = this.g_lstPfc.Items[intRow] as ListViewItemEx;
					// PFC items pass Id 0 and an empty default, so their kind comes only from the
					// class rules.
					AddListAddress(i, 0, Module1.ConvStrToInt(objLi[1]), objLi[3], "");
				}
			}
			//
			objLi = this.g_lstAux.Items[0] as ListViewItemEx;
			// The first AUX item is listed as address 8, matching the zone view.
			AddListAddress(8, 0, Module1.ConvStrToInt(objLi[1]), objLi[3], "");
			this.lstInf.EndUpdate();
		}
		//
		// <summary>アドレスの行とそのゾーンの行を追加（クラス255は未使用）</summary>
		private void AddListAddress(int intAddr, int intId, int intClass, string strZone, string strDef)
		{
			string  strName;
			int     intZoneNo;
			//
			if (intClass == 255)
			{
				// Class 255 means unused, so neither a device line nor zone lines are written.
				return;
			}
			//
			if (intClass > 200 && intClass <= 208)
			{
				strName = GetBlank(intClass);
			}
			else
			{
				strName = new string(Module1.GetStrDevClassAll(intClass));
			}
			// TrimEnd removes the trailing space when the kind is empty. For example, address 3
			// with name N and kind "" gives "D0003 N".
			this.lstInf.Items.Add(string.Format("D{0:0000} {1} {2}", intAddr, strName, GetStrKind(intId, intClass, strDef)).TrimEnd());
			//
			foreach (string strWk in strZone.Split(','))
			{
				intZoneNo = Module1.ConvStrToInt(strWk);
				//
				if (intZoneNo != 65535)
				{
					// Every zone slot except 65535 becomes an indented line under the device.
					this.lstInf.Items.Add(string.Format("   Z{0:000}", intZoneNo));
				}
			}
		}
		//
		// <summary>一覧をテキストで保存</summary>
		// <param name="strName">ファイル名</param>
		// <returns>true=成功</returns>
		private bool SaveFile(string strName)
		{
			System.IO.StreamWriter sw = null;
			//
			try
			{
				// false means any existing file is overwritten, not appended to.
				sw = new System.IO.StreamWriter(strName, false);
				//
				for (int i = 0; i < this.lstInf.Items.Count; i++)
				{
					sw.WriteLine(this.lstInf.Items[i].ToString());
				}
			}
			catch (Exception)
			{
				// Any failure to open or write is reported as false; the finally block still
				// closes the writer.
				return false;
			}
			finally
			{
				if (sw != null) sw.Close();
			}
			//
			return true;
		}
		//
		private void ConfigMappingDialog_Load(object sender, System.EventArgs e)
		{
			// g_intType must be set before the form loads; 0 selects the zone view and any other
			// value the address view.
			if (this.g_intType == 0)
			{
				this.Text = "Config Data Mapping List ( Zone )";
				//
				DispListZone();
			}
			else
			{
				this.Text = "Config Data Mapping List ( Address )";
				//
				DispListAddress();
			}
		}
		//
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			this.dlgSave.AddExtension = true;
			this.dlgSave.DefaultExt = "txt";
			// Cleared so the dialog doesn't suggest the previous file name.
			this.dlgSave.FileName = "";
			this.dlgSave.Filter = "Mapping List (*.txt)|*.txt";
			this.dlgSave.Title = "Save As";
			//
			DialogResult drRes = this.dlgSave.ShowDialog();
			//
			if (drRes == DialogResult.OK)
			{
				//保存先のファイル名
				string strName;
				strName = this.dlgSave.FileName;
				//
				if (!SaveFile(strName))
				{
                    MessageBox.Show("Failed to save.", "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);             
				}
				else
				{
					// The dialog closes only after a successful save; on failure it stays open so
					// the user can try again.
					this.Close();
				}
			}
		}
		//
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
