/*
 * Collects the static helpers the program's forms share, and Main, which starts the program on the
 * FSelFnc form. The file routines treat a CFileOp whose hFile is 0 as closed: the open calls fill
 * hFile, and the seek, size and close calls do nothing, or return 0, while it is 0. The combo
 * fillers all bind a two-column DataTable (int Value, string Display), so callers read
 * SelectedValue rather than the shown text. The settings calls read and write the program's key
 * under HKEY_CURRENT_USER. They expect CreateDefRegValue to have built that key first, and they
 * keep both passwords there as DES-encrypted Base64 text. The class, zone and BCD/byte-order
 * helpers convert panel data to and from what the dialogs show.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace PCCP
{
    partial class Module1
    {
        static internal bool g_bLogon = false;
        static internal bool g_bEditMode = false;
        static internal int g_intKind = 0;
        static internal int g_intOutput = 0;
        /// <summary>
        /// Unmanaged COM_MG pointer shared across the module; it stays null until something assigns
        /// it.
        /// </summary>
        unsafe static internal COM_MG* CcComMg = null;

        /// <summary>
        /// C runtime routines called directly on unmanaged buffers; memory taken from this malloc
        /// must be released with this free.
        /// </summary>
        [DllImport("msvcrt.dll")]
        unsafe static internal extern void* memset(void* dest, int c, uint count);
        [DllImport("msvcrt.dll")]
        unsafe static internal extern void* memcpy(void* dest, void* src, uint count);
        [DllImport("msvcrt.dll")]
        unsafe static internal extern uint strlen(sbyte* str);
        [DllImport("msvcrt.dll")]
        unsafe static internal extern sbyte* strcpy(sbyte* dest, sbyte* src);
        [DllImport("msvcrt.dll")]
        unsafe static internal extern void* malloc(uint size);
        [DllImport("msvcrt.dll")]
        unsafe static internal extern void free(void* ptr);

        /// <summary>
        /// Marks the record as holding no handle without closing anything, so it must only be used
        /// on a fresh or already closed CFileOp.
        /// </summary>
        unsafe static internal CFileOp* ResetFileOperation(CFileOp* fileOp)
        {
            fileOp->hFile = 0;
            return fileOp;
        }


        /// <summary>
        /// Closes the handle and resets it to 0, so a second call, or a later open, sees the record
        /// as closed.
        /// </summary>
        unsafe static internal void CloseFileHandle(CFileOp* fileOp)
        {
            if (fileOp->hFile != 0) {
                CloseHandle(fileOp->hFile);
                fileOp->hFile = 0;
            }
        }

        /// <summary>
        /// An already open record counts as success and keeps its current handle and position.
        /// Otherwise the file must already exist: it is opened for read and write with no sharing
        /// (disposition 3), and the position is set to the start.
        /// </summary>
        unsafe static internal int OpenFileReadWrite(CFileOp* fileOp, sbyte* pFileName)
        {
            int result;
            if (fileOp->hFile != 0) result = 1;
            else {
                fileOp->hFile = CreateFileA(pFileName, 0xC0000000u, 0, 0, 3, 128u, 0);
                // An open failure comes back as -1 and is stored as 0, so the record stays in its
                // closed state.
                if (fileOp->hFile == -1) {
                    fileOp->hFile = 0;
                    result = 0;
                }
                else {
                    SetFilePointer(fileOp->hFile, 0, 0, 0);
                    result = 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Same as CloseFileHandle, but returns 1 when a handle was closed and 0 when none was
        /// open.
        /// </summary>
        unsafe static internal int CloseFileIfOpen(CFileOp* fileOp)
        {
            int result;
            if (fileOp->hFile == 0) result = 0;
            else {
                CloseHandle(fileOp->hFile);
                fileOp->hFile = 0;
                result = 1;
            }
            return result;
        }


        /// <summary>
        /// Unlike OpenFileReadWrite, an already open record is a failure (0). Disposition 2 creates
        /// the file or empties an existing one, again for exclusive read and write.
        /// </summary>
        unsafe static internal int CreateFileTruncate(CFileOp* fileOp, sbyte* pFileName)
        {
            int result;
            if (fileOp->hFile != 0) result = 0;
            else {
                fileOp->hFile = CreateFileA(pFileName, 0xC0000000u, 0, 0, 2, 128u, 0);
                if (fileOp->hFile == -1) {
                    fileOp->hFile = 0;
                    result = 0;
                }
                else result = 1;
            }
            return result;
        }

        unsafe static internal void RewindFile(CFileOp* fileOp)
        {
            if (fileOp->hFile == 0) return;
            // Move method 0 counts from the start of the file.
            SetFilePointer(fileOp->hFile, 0, 0, 0);
        }

        unsafe static internal void SeekFileByOffset(CFileOp* fileOp, int lDistance)
        {
            if (fileOp->hFile == 0) return;
            // Move method 1 moves relative to the current position, so a negative lDistance steps
            // back.
            SetFilePointer(fileOp->hFile, lDistance, 0, 1);
        }

        /// <summary>
        /// Deletes by name only; fileOp is not read, and an open hFile is left as it is.
        /// </summary>
        unsafe static internal int DeleteFileByName(CFileOp* fileOp, sbyte* pFileName)
        {
            return DeleteFileA(pFileName);
        }


        /// <summary>
        /// Writes the size through dwSize and returns 1; with no open handle it returns 0 and
        /// leaves dwSize untouched. The high-order word is not requested, so only the low 32 bits
        /// of the size come back.
        /// </summary>
        unsafe static internal int GetFileLength(CFileOp* fileOp, uint* dwSize)
        {
            int result;
            if (fileOp->hFile == 0) result = 0;
            else {
                *dwSize = GetFileSize(fileOp->hFile, 0);
                result = 1;
            }
            return result;
        }


        /// <summary>
        /// Passes straight to SendMessageW and returns its result unchanged.
        /// </summary>
        unsafe static internal int SendMessage(WindowHandle* hWnd, uint Msg, uint wParam, int lParam)
        {
            return SendMessageW(hWnd, Msg, wParam, lParam);
        }

        /// <summary>
        /// Accepts a log record only if its bSub suits its bType. Type 0 takes sub 0–3, types 16
        /// and 64 only sub 0, type 80 sub 0–6, type 96 sub 0–28, and types 112 and 255 any sub.
        /// Every other type is rejected.
        /// </summary>
        unsafe static internal bool CheckEventLog(st_EVENT_LOG* pEvt)
        {
            bool isValid;
            int eventType, subCode;
            subCode = pEvt->bSub;
            isValid = false;
            eventType = pEvt->bType;
            switch (eventType)
            {
                case 0:
                    if (subCode >= 0 && subCode <= 3) isValid = true;
                    break;
                case 16:
                    if (subCode == 0) isValid = true;
                    break;
                case 64:
                    if (subCode == 0) isValid = true;
                    break;
                case 80:
                    if (subCode >= 0 && subCode <= 6) isValid = true;
                    break;
                case 96:
                    if (subCode >= 0 && subCode <= 28) isValid = true;
                    break;
                case 112:
                    isValid = true;
                    break;
                case 255:
                    isValid = true;
                    break;
                default:
                    break;
            }
            return isValid;
        }


        /// <summary>
        /// Lists COM1 to COM9 with values 1 to 9 and selects port 1.
        /// </summary>
        static internal void AddCmbPortNo(ComboBox cmbBox)
        {
            DataTable dt;
            //Adding Value and Display items
            int i;
            DataRow dr;
            String strDisplay = null;
            dt = null;
            dr = null;
            strDisplay = "";
            dt = new DataTable();
            cmbBox.Items.Clear();
            // Value and Display are the column names ValueMember and DisplayMember point at below,
            // so they must match.
            dt.Columns.Add("Value", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Display", System.Type.GetType("System.String"));
            for (i = 0; i < 9; i++)
            {
                strDisplay = String.Format("COM{0}", i + 1);
                dr = dt.NewRow();
                dr["Value"] = i + 1;
                dr["Display"] = strDisplay;
                dt.Rows.Add(dr);
            }
            cmbBox.ValueMember = "Value";
            cmbBox.DisplayMember = "Display";
            // The DataSource is set after the members are named; SelectedValue then picks the row
            // whose Value is 1.
            cmbBox.DataSource = dt;
            cmbBox.SelectedValue = 1;
        }

        /// <summary>
        /// Months 01 to 12, zero-padded for display, valued 1 to 12, with January selected.
        /// </summary>
        static internal void AddCmbMonth(ComboBox cmbBox)
        {
            DataTable dt;
            int i;
            DataRow dr;
            String strDisplay = null;
            dt = null;
            dr = null;
            strDisplay = "";
            dt = new DataTable();
            cmbBox.Items.Clear();
            dt.Columns.Add("Value", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Display", System.Type.GetType("System.String"));
            for (i = 0; i < 12; i += 1)
            {
                strDisplay = String.Format("{0:00}", i + 1);
                dr = dt.NewRow();
                dr["Value"] = i + 1;
                dr["Display"] = strDisplay;
                dt.Rows.Add(dr);
            }
            cmbBox.ValueMember = "Value";
            cmbBox.DisplayMember = "Display";
            cmbBox.DataSource = dt;
            cmbBox.SelectedValue = 1;
        }


        /// <summary>
        /// Fills days 1 to the month's length, as 01, 02 and so on, and selects day 1.
        /// </summary>
        static internal void AddCmbDay(ComboBox cmbBox, int intMonth)
        {
            DataTable dt;
            int i;
            DataRow dr;
            int intDays;
            String strDisplay = null;
            dt = null;
            dr = null;
            strDisplay = "";
            dt = new DataTable();
            // Unbinding first lets this be called again on an already bound combo, such as when
            // the month changes, since a bound combo's Items cannot be cleared.
            cmbBox.DataSource = null;
            cmbBox.Items.Clear();
            dt.Columns.Add("Value", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Display", System.Type.GetType("System.String"));
            switch (intMonth)
            {
                //Feb month
                case 2: intDays = 29;
                    break;
                case 4:
                case 6:
                case 9:
                case 11:
                    intDays = 30;
                    break;
                default:
                    intDays = 31;
                    break;
            }
            for (i = 0; i < intDays; i += 1)
            {
                strDisplay = String.Format("{0:00}", i + 1);
                dr = dt.NewRow();
                dr["Value"] = i + 1;
                dr["Display"] = strDisplay;
                dt.Rows.Add(dr);
            }
            cmbBox.ValueMember = "Value";
            cmbBox.DisplayMember = "Display";
            cmbBox.DataSource = dt;
            cmbBox.SelectedValue = 1;
        }

        /// <summary>
        /// Value 0 is "Never Answer" and values 1 to 15 are "Answer after n rings"; 0 is selected.
        /// </summary>
        static internal void AddCmbDactRing(ComboBox cmbBox)
        {
            DataRow dr;
            DataTable dt;
            int i;
            string strDisplay = null;
            dt = null;
            dr = null;
            strDisplay = "";
            dt = new DataTable();
            cmbBox.Items.Clear();
            dt.Columns.Add("Value", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Display", System.Type.GetType("System.String"));
            
            dr = dt.NewRow();
            dr["Value"] = 0;
            dr["Display"] = "Never Answer";
            dt.Rows.Add(dr);
            for (i = 1; i <= 15; i++)      // 1 to 15 rings
            {
                dr = dt.NewRow();
                dr["Value"] = i;
                dr["Display"] = String.Format("Answer after {0} rings", i);
                dt.Rows.Add(dr);
            }
            cmbBox.ValueMember = "Value";
            cmbBox.DisplayMember = "Display";
            cmbBox.DataSource = dt;
            cmbBox.SelectedValue = 0;
        }
        //END Function AddCmbDactRing

        /// <summary>
        /// Fills a combo with the given texts, valued intFirst upwards, and selects the first.
        /// </summary>
        static internal void AddCmbItems(ComboBox cmbBox, int intFirst, params string[] arr_strDisplay)
        {
            DataRow dr;
            DataTable dt;
            int i;
            dt = new DataTable();
            cmbBox.Items.Clear();
            dt.Columns.Add("Value", System.Type.GetType("System.Int32"));
            dt.Columns.Add("Display", System.Type.GetType("System.String"));
            for (i = 0; i < arr_strDisplay.Length; i++)
            {
                dr = dt.NewRow();
                dr["Value"] = intFirst + i;
                dr["Display"] = arr_strDisplay[i];
                dt.Rows.Add(dr);
            }
            cmbBox.ValueMember = "Value";
            cmbBox.DisplayMember = "Display";
            cmbBox.DataSource = dt;
            cmbBox.SelectedValue = intFirst;
        }

        /// <summary>
        /// The 14 zones of a row as a comma list, all unused (65535).
        /// </summary>
        static internal string GetZoneNone()
        {
            // GetStrActZone drops every 65535, so this list displays as an empty string.
            return String.Join(",", Enumerable.Repeat("65535", 14));
        }

        /// <summary>
        /// Returns 0 when the value is within Minimum..Maximum, 1 when the box's text is blank, and
        /// 2 when out of range.
        /// </summary>
        static internal int CheckInputNud(NumericUpDown nudCtl)
        {
            int intRet;
            int intVal;
            int intMin;
            int intMax;
            intMax = (int)nudCtl.Maximum;
            intMin = (int)nudCtl.Minimum;
            intVal = 0;
            if (nudCtl.Text.Trim() == "")//空?
            {
                intRet = 1;
            }
            else
            {
                // Both the value and the limits are cast to int, so any fraction is cut off before
                // the comparison.
                intVal = (int)nudCtl.Value;
                if (intVal < intMin || intVal > intMax)
                {
                    intRet = 2;
                }
                else
                {
                    intRet = 0;
                }
            }
            return intRet;
        }

        /// <summary>
        /// Same codes as CheckInputNud, but it tests strValue against the control's limits;
        /// int.Parse throws on text that is not a whole number.
        /// </summary>
        static internal int CheckInputNudStr(string strValue, NumericUpDown nudCtl)
        {
            int intRet;
            int intVal;
            int intMin;
            int intMax;
            intMax = (int)nudCtl.Maximum;
            intMin = (int)nudCtl.Minimum;
            intVal = 0;
            if (strValue.Trim() == "")//空?
            {
                intRet = 1;
            }
            else
            {
                intVal = int.Parse(strValue);
                if (intVal < intMin || intVal > intMax)
                {
                    intRet = 2;
                }
                else
                {
                    intRet = 0;
                }
            }
            return intRet;
        }

        // Classes 34 to 56 in this order, as the class combos of the PFC and AUX dialogs list them.
        static internal string[] g_strDevClassPfc = new string[] { "Bell Circuit", "Horn Circuit", "Strobe Circuit", "Audible Circuit", "Speaker Circuit", "Release End Bell", "Release Circuit", "Release Auddible", "Telephone", "Relay", "Power Shutdown", "HVAC Shutdown", "FAN Shutdown", "Release Form C", "Fire Alarm Status", "Trouble Status", "Supervisory Status", "Disable Status", "System Reset Status", "Silence Status", "Drill Status", "Main Power Fault", "Standby Power Fault" };

        // AUX power settings 1 to 3; 3 is the one that takes a classification (FDlgAuxSet.btnOK_Click).
        static internal string[] g_strAuxPower = new string[] { "Continuous", "Resettable", "Programmable" };

        // Remote annunciator IDs: 0 none, 1 field, 3 ANN12, 4 ANN24 (FDlgAnnLine's TYPE_*).
        static internal int[] g_intRalId = new int[] { 0, 1, 3, 4 };
        static internal string[] g_strRalId = new string[] { "None", "Field", "ANN12", "ANN24" };

        // The combo fillers below leave the first entry selected when bSelect is set, else none.
        static internal void AddCmbDevClassPfc(ComboBox cmbBox, bool bSelect)
        {
            // Class values start at 34, so the list's index plus 34 is the class number that
            // GetStrClass and IsStatusClass use.
            AddCmbItems(cmbBox, 34, g_strDevClassPfc);
            if (!bSelect) cmbBox.SelectedIndex = -1;
        }

        /// <summary>
        /// AUX outputs offer the same class list as PFC outputs.
        /// </summary>
        static internal void AddCmbAuxClass(ComboBox cmbBox, bool bSelect)
        {
            AddCmbDevClassPfc(cmbBox, bSelect);
        }

        static internal void AddCmbAuxPower(ComboBox cmbBox, bool bSelect)
        {
            // Power settings are valued 1 to 3 in array order.
            AddCmbItems(cmbBox, 1, g_strAuxPower);
            if (!bSelect) cmbBox.SelectedIndex = -1;
        }

        /// <summary>
        /// The IDs are not consecutive (0, 1, 3, 4), so only the first row goes through
        /// AddCmbItems. The rest are added straight to the bound table with their own IDs.
        /// </summary>
        static internal void AddCmbRalId(ComboBox cmbBox, bool bSelect)
        {
            AddCmbItems(cmbBox, 0, g_strRalId[0]);
            for (int i = 1; i < g_intRalId.Length; i++)
            {
                ((DataTable)cmbBox.DataSource).Rows.Add(g_intRalId[i], g_strRalId[i]);
            }
            if (!bSelect) cmbBox.SelectedIndex = -1;
        }

        // Status classes (Fire Alarm Status to Standby Power Fault) follow the panel's own state:
        // they take no zones, times, drill or pre-signal.
        static internal bool IsStatusClass(int intClass)
        {
            // Classes 48 to 56 are the last nine entries of g_strDevClassPfc.
            return intClass >= 48 && intClass <= 56;
        }

        // The class name as the class combos show it; 201-208 from the blank table, "" for 255.
        static internal string GetStrClass(int intClass, string[] arr_strBlank)
        {
            // 34 + 23 entries covers 34 to 56.
            if (intClass >= 34 && intClass < 34 + g_strDevClassPfc.Length)
            {
                return g_strDevClassPfc[intClass - 34];
            }
            // Each blank entry is tab-separated: field 0 is the class number and field 2 the name.
            // Entries with fewer than three fields are skipped, and a null table is allowed.
            for (int i = 0; arr_strBlank != null && i < arr_strBlank.Length; i++)
            {
                string[] strTxt = arr_strBlank[i].Split('\t');
                if (strTxt.Length > 2 && ConvStrToInt(strTxt[0]) == intClass)
                {
                    return strTxt[2];
                }
            }
            return "";
        }

        // A comma list of zones (65535 unused) shown as "Z001,Z012".
        static internal string GetStrActZone(string strZone)
        {
            // For example, "12,65535,1" gives "Z012,Z001"; empty items are dropped, and a
            // non-numeric item shows as Z000, because ConvStrToInt turns it into 0.
            return String.Join(",", strZone.Split(',').Where(z => z != "65535" && z != "").Select(z => String.Format("Z{0:000}", ConvStrToInt(z))));
        }


        /// <summary>
        /// Copies strSrc as ANSI text, with its terminator, into chrData, which must be large
        /// enough. The temporary unmanaged copy is freed before the buffer is returned.
        /// </summary>
        unsafe static internal sbyte* ConvStrToChr(string strSrc, sbyte* chrData)
        {
            sbyte* ptr;
            ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(strSrc);
            strcpy(chrData, ptr);
            GlobalFree(ptr);
            return chrData;
        }


        /// <summary>
        /// Reads one packed-BCD byte: 0x45 gives 4*10 + 5 = 45. Nibbles above 9 are not checked.
        /// </summary>
        static internal int ConvBcdToInt(Byte bytValue)
        {
            return ((bytValue >> 4 & 15) * 10) + (bytValue & 15);
        }

        /// <summary>
        /// Packs only the last two decimal digits: 45 gives 0x45, and 123 gives 0x23 because the
        /// hundreds are dropped.
        /// </summary>
        static internal Byte ConvIntToBcd(int intValue)
        {
            return (Byte)(((intValue / 10 % 10) << 4) | (intValue % 10));
        }

        static internal UInt16 SwapShort(UInt16 shtVal)
        {
            // Exchanges the two bytes: 0x1234 becomes 0x3412. The value is widened to int for the
            // shift, and the cast drops the bits shifted past 16.
            return (UInt16)(shtVal << 8 | shtVal >> 8 & 255);
        }



        static internal UInt32 SwapInt(UInt32 intVal)
        {
            // Reverses the four bytes: 0x12345678 becomes 0x78563412. The masks keep each shifted
            // byte in its new place.
            return intVal << 24 | intVal << 8 & 16711680 | intVal >> 8 & 65280 | intVal >> 24 & 255;
        }

        /// <summary>
        /// Returns 0 for null, empty or non-numeric text, so a stored 0 and unreadable input look
        /// the same.
        /// </summary>
        static internal int ConvStrToInt(string strVal)
        {
            int intRet;
            bool isParsed;
            int intParsed = 0;
            isParsed = int.TryParse(strVal, out intParsed);
            if (isParsed == true) intRet = intParsed;
            else intRet = 0;
            return intRet;
        }


        /// <summary>
        /// Builds the defaults only when the program's key is missing. Both passwords are set to
        /// the encrypted "0000000000" and the port to 1. If the key already exists, nothing is
        /// written and the result is true.
        /// </summary>
        static internal bool CreateDefRegValue()
        {
            RegistryKey pccpKey;
            RegistryKey passKey;
            RegistryKey comKey;
            string strText = null;
            pccpKey = null;
            passKey = null;
            comKey = null;
            strText = "";
            try
            {
                pccpKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BriroVel\PCCP", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (pccpKey == null)
                {
                    pccpKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\BriroVel\PCCP", RegistryKeyPermissionCheck.ReadWriteSubTree);
                    // CreateSubKey can return null, which is reported as failure before any
                    // default is written.
                    if (pccpKey == null) return false;
                    strText = EncryptStr("0000000000", "PCCP");
                    passKey = pccpKey.CreateSubKey("PASSWORD");
                    passKey.SetValue(@"STARTUP", strText, RegistryValueKind.String);
                    passKey.SetValue(@"PROGRAM", strText, RegistryValueKind.String);
                    comKey = pccpKey.CreateSubKey("COM");
                    comKey.SetValue("PORT", 1, RegistryValueKind.DWord);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                // Subkeys are closed before their parent. A key that was never opened is still
                // null and is skipped.
                if (comKey != null) comKey.Close();
                if (passKey != null) passKey.Close();
                if (pccpKey != null) pccpKey.Close();
            }
            return true;
        }

        /// <summary>
        /// Decrypts the STARTUP value into strPassword and returns true. A missing key or value
        /// gives false, with strPassword unchanged. Any exception is shown in a message box and
        /// also gives false.
        /// </summary>
        static internal bool GetPassword(ref string strPassword)
        {
            RegistryKey pccpKey;
            RegistryKey passKey;
            object wkObj;
            string startPass;
            startPass = null;
            pccpKey = null;
            passKey = null;
            wkObj = null;
            startPass = "";
            try
            {
                pccpKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BriroVel\PCCP", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (pccpKey == null)
                {
                    return false;
                }
                // Opened read-only. If the PASSWORD subkey is missing, the GetValue call throws,
                // and the catch turns that into a message and false.
                passKey = pccpKey.OpenSubKey(@"PASSWORD", false);
                wkObj = passKey.GetValue(@"STARTUP");
                if (wkObj == null)
                {
                    return false;
                }
                startPass = wkObj.ToString();
                strPassword = DecryptStr(startPass, "PCCP");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (passKey != null) passKey.Close();
                if (pccpKey != null) pccpKey.Close();
            }
            return true;
        }

        /// <summary>
        /// Encrypts strPassword and stores it as STARTUP; the subkey is opened writable because
        /// SetValue needs that.
        /// </summary>
        static internal bool SetPassword(String strPassword)
        {
            RegistryKey pccpKey;
            RegistryKey passKey;
            string strPass;
            pccpKey = null;
            passKey = null;
            strPass = "";
            try
            {
                pccpKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BriroVel\PCCP", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (pccpKey == null)
                {
                    return false;
                }
                strPass = EncryptStr(strPassword, "PCCP");
                passKey = pccpKey.OpenSubKey(@"PASSWORD", true);
                passKey.SetValue(@"STARTUP", strPass, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (passKey != null) passKey.Close();
                if (pccpKey != null) pccpKey.Close();
            }
            return true;
        }

        /// <summary>
        /// Same as GetPassword, but reads the PROGRAM value.
        /// </summary>
        static internal bool GetPasswordPrg(ref string strPassword)
        {
            RegistryKey pccpKey;
            RegistryKey passKey;
            object wkObj;
            string startPass;
            startPass = null;
            pccpKey = null;
            passKey = null;
            wkObj = null;
            startPass = "";
            try
            {
                pccpKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BriroVel\PCCP", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (pccpKey == null)
                {
                    return false;
                }
                passKey = pccpKey.OpenSubKey(@"PASSWORD", false);
                wkObj = passKey.GetValue(@"PROGRAM");
                if (wkObj == null)
                {
                    return false;
                }
                startPass = wkObj.ToString();
                strPassword = DecryptStr(startPass, "PCCP");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (passKey != null) passKey.Close();
                if (pccpKey != null) pccpKey.Close();
            }
            return true;
        }

        /// <summary>
        /// Same as SetPassword, but writes the PROGRAM value.
        /// </summary>
        static internal bool SetPasswordPrg(String strPassword)
        {
            RegistryKey pccpKey;
            RegistryKey passKey;
            string strPass;
            pccpKey = null;
            passKey = null;
            strPass = "";
            try
            {
                pccpKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BriroVel\PCCP", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (pccpKey == null)
                {
                    return false;
                }
                strPass = EncryptStr(strPassword, "PCCP");
                passKey = pccpKey.OpenSubKey(@"PASSWORD", true);
                passKey.SetValue(@"PROGRAM", strPass, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (passKey != null) passKey.Close();
                if (pccpKey != null) pccpKey.Close();
            }
            return true;
        }


        /// <summary>
        /// Writes the stored port to intPortNo. The value goes through ConvStrToInt, so an
        /// unreadable value becomes port 0 while the call still returns true.
        /// </summary>
        unsafe static internal bool GetPortNo(int* intPortNo)
        {
            RegistryKey pccpKey = null;
            RegistryKey comKey = null;
            object wkObj;
            try
            {
                pccpKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BriroVel\PCCP", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (pccpKey == null)
                {
                    return false;
                }
                comKey = pccpKey.OpenSubKey("COM", false);
                wkObj = comKey.GetValue("PORT");
                if (wkObj == null)
                {
                    return false;
                }
                *intPortNo = ConvStrToInt(wkObj.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (comKey != null) comKey.Close();
                if (pccpKey != null) pccpKey.Close();
            }
            return true;
        }


        /// <summary>
        /// Stores the port as a DWORD under COM, where GetPortNo reads it back.
        /// </summary>
        static internal bool SetPortNo(Int32 intPortNo)
        {
            RegistryKey pccpKey = null;
            RegistryKey comKey = null;
            try
            {
                pccpKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BriroVel\PCCP", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (pccpKey == null)
                {
                    return false;
                }
                comKey = pccpKey.OpenSubKey("COM", true);
                comKey.SetValue("PORT", intPortNo, RegistryValueKind.DWord);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "PCCP", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                if (comKey != null) comKey.Close();
                if (pccpKey != null) pccpKey.Close();
            }
            return true;
        }
        /// <summary>
        /// DES-encrypts the UTF-8 bytes of strText and returns Base64. The key and IV are both
        /// derived from strKey by ResizeBytesArray, so DecryptStr needs the same strKey.
        /// </summary>
        static internal String EncryptStr(string strText, string strKey)
        {
            Byte[] byteText = null;
            Byte[] byteKey;
            DESCryptoServiceProvider DES = null;
            MemoryStream ms;
            CryptoStream cryptoStream;
            ICryptoTransform desEncrypt;
            byte[] _byteResult;
            byteText = System.Text.Encoding.UTF8.GetBytes(strText);
            byteKey = System.Text.Encoding.UTF8.GetBytes(strKey);
            DES = new DESCryptoServiceProvider();
            ms = new MemoryStream();
            DES.Key = Module1.ResizeBytesArray(byteKey, DES.Key.Length);
            DES.IV = Module1.ResizeBytesArray(byteKey, DES.IV.Length);
            desEncrypt = DES.CreateEncryptor();
            cryptoStream = new CryptoStream(ms, desEncrypt, CryptoStreamMode.Write);
            cryptoStream.Write(byteText, 0, byteText.Length);
            // FlushFinalBlock writes the padded last block; without it, ms.ToArray would miss the
            // end of the ciphertext.
            cryptoStream.FlushFinalBlock();
            _byteResult = ms.ToArray();
            cryptoStream.Close();
            ms.Close();
            return Convert.ToBase64String(_byteResult);
        }

        /// <summary>
        /// Reverses EncryptStr: Base64 decode, DES decrypt with the same derived key and IV, then
        /// read as UTF-8. Text that is not Base64 throws FormatException, and a wrong key or
        /// damaged data makes decryption throw.
        /// </summary>
        static internal String DecryptStr(String strText, String strKey)
        {
            Byte[] byteText = null;
            string strResult;
            Byte[] byteKey;
            DESCryptoServiceProvider DES = null;
            MemoryStream ms = null;
            ICryptoTransform desDecrypt = null;
            CryptoStream cryptoStream = null;
            StreamReader sReader = null;
            byteText = Convert.FromBase64String(strText);
            byteKey = System.Text.Encoding.UTF8.GetBytes(strKey);
            DES = new DESCryptoServiceProvider();
            ms = new System.IO.MemoryStream(byteText);
            DES.Key = Module1.ResizeBytesArray(byteKey, DES.Key.Length);
            DES.IV = Module1.ResizeBytesArray(byteKey, DES.IV.Length);
            desDecrypt = DES.CreateDecryptor();
            cryptoStream = new CryptoStream(ms, desDecrypt, CryptoStreamMode.Read);
            sReader = new StreamReader(cryptoStream, System.Text.Encoding.UTF8);
            strResult = sReader.ReadToEnd();
            sReader.Close();
            cryptoStream.Close();
            ms.Close();
            return strResult;
        }


        /// <summary>
        /// Fits bytBuf to intNewSize. Shorter input is copied and the rest left zero; a 4-byte key
        /// in an 8-byte buffer fills bytes 0–3. Longer input is folded in by XOR, wrapping round:
        /// with 10 bytes into 8, bytes 8 and 9 are XORed into positions 0 and 1.
        /// </summary>
        static internal byte[] ResizeBytesArray(byte[] bytBuf, int intNewSize)
        {
            int intIdx;
            Byte[] _bytBuf;
            int n;
            _bytBuf = new byte[intNewSize];
            if (bytBuf.Length <= intNewSize)
            {
                for (n = 0; n < bytBuf.Length; n++)
                {
                    _bytBuf[n] = bytBuf[n];
                }
            }
            else
            {
                intIdx = 0;
                for (n = 0; n < bytBuf.Length; n++)
                {
                    _bytBuf[intIdx] ^= bytBuf[n];
                    intIdx += 1;
                    if (intIdx >= _bytBuf.Length) intIdx = 0;
                }
            }
            return _bytBuf;
        }


        /// <summary>
        /// Maps output kinds 1 to 4 to maximums 1, 3, 1 and 2; any other kind gives 0.
        /// </summary>
        static internal int GetMaxSuppression(int intOutputKind)
        {
            int intMax = 0;
            switch (intOutputKind)
            {
                case 1:
                    intMax = 1;
                    break;
                case 2:
                    intMax = 3;
                    break;
                case 3:
                    intMax = 1;
                    break;
                case 4:
                    intMax = 2;
                    break;
            }
            return intMax;
        }

        /// <summary>
        /// Appends one line to a fixed log file: a timestamp to the second, then the message, in
        /// Shift-JIS. Nothing is caught, so a missing folder or a locked file throws to the caller.
        /// </summary>
        static internal void WriteLogFile(string strMsg)
        {
            FileStream fs;
            string strPath = null;
            fs = null;
            StreamWriter sw = null;
            DateTime dt;
            string strFmt = null;
            strPath = @"C:\Temp\PCCP.log";
            if (File.Exists(strPath) == false)
            {
                fs = File.Create(strPath);
            }
            else
            {
                fs = new FileStream(strPath, FileMode.Open, FileAccess.Write);
            }
            sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding("SHIFT-JIS"));
            // Moving to the end before anything is written makes each call append rather than
            // overwrite.
            fs.Seek(0, SeekOrigin.End);
            dt = DateTime.Now;
            strFmt = string.Format("{0:yyyy/MM/dd HH:mm:ss} {1}", dt, strMsg);
            sw.WriteLine(strFmt);
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Scans exactly the first eight blank entries, so the array needs at least eight. It
        /// returns field 1 minus one for the first entry whose field 0 equals intClass, and 0 if
        /// none matches. Blank entries are skipped.
        /// </summary>
        static internal int GetBlankIndex(string[] arr_strBlank, int intClass)
        {
            int intRet;
            int i;
            string[] arrTeam;
            int blankNo;
            char[] chs;
            int teamNo;
            blankNo = 0;
            teamNo = 0;
            intRet = 0;
            for (i = 0; i < 8; i++)
            {
                if (arr_strBlank[i].Trim() != "")
                {
                    chs = "\t".ToCharArray();
                    arrTeam = arr_strBlank[i].Split(chs);
                    teamNo = ConvStrToInt(arrTeam[0]);
                    blankNo = ConvStrToInt(arrTeam[1]);
                    if (teamNo == intClass)
                    {
                        intRet = blankNo - 1;
                        break;
                    }
                }
            }
            return intRet;
        }

        /// <summary>
        /// Class 50 gives 1; classes 49, 55 and 56 give 2; all others give 0.
        /// </summary>
        static internal int GetClassType(int intClass)
        {
            int intRet;
            switch (intClass)
            {
                case 50:
                    intRet = 1;
                    break;
                case 49:
                case 55:
                case 56:
                    intRet = 2;
                    break;
                default:
                    intRet = 0;
                    break;
            }
            return intRet;
        }

        // The class name as the class combos show it; "unknown" where they name none.
        static internal char[] GetStrDevClassAll(int intClass)
        {
            // No blank table is passed, so only classes 34 to 56 have a name here.
            string strRet = GetStrClass(intClass, null);
            return (strRet == "" ? "unknown" : strRet).ToCharArray();
        }



        /// <summary>
        /// The WinForms message loop needs a single-threaded apartment.
        /// </summary>
        [STAThread()]
        static internal int Main(string[] args)
        {
            int intRet = 0;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs until the FSelFnc form closes; the return value is always 0.
            Application.Run(new FSelFnc());
            intRet = 0;
            return intRet;
        }
    }

}
