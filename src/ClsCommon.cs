/*
 * Wraps a named shared memory region. Create makes a new mapping and Open attaches to an existing
 * one; each maps a view, writes its address through the caller's pointer and returns 1, or returns
 * 0 on failure. Close, Destroy and Dispose release the region, view first. Mutex_On and Mutex_Off
 * separately lock and unlock a named mutex whose handle the caller keeps between the two calls.
 */
using System;
using System.Runtime.InteropServices;

namespace PCCP {
public unsafe class ClsCommon : IDisposable
{
    /// <summary>
    /// Null means no mapping is held; Create and Open refuse to run unless both fields are null, so
    /// an instance holds at most one region.
    /// </summary>
    protected void* m_hFileMap;

    protected void* m_lpMapView;

    public ClsCommon()
    {
        this.m_hFileMap = null;
        this.m_lpMapView = null;
    }

    private void ReleaseResources()
    {
        this.Close();
    }

    /// <summary>
    /// Sets *lppCommon only on success; every failure path leaves both fields null.
    /// </summary>
    public int Create(void** lppCommon, uint dwSize, sbyte* lpName)
    {
        int result;
        if (this.m_hFileMap != null || this.m_lpMapView != null)
        {
            result = 0;
        }
        else
        {
            this.m_hFileMap = Module1.CreateFileMappingA(-1, 0, 4u, 0u, dwSize, lpName);
            if (this.m_hFileMap == null)
            {
                result = 0;
            }
            else if (Module1.GetLastError() == 183u)
            {
                Module1.CloseHandle(this.m_hFileMap);
                this.m_hFileMap = null;
                result = 0;
            }
            else
            {
                this.m_lpMapView = Module1.MapViewOfFile(this.m_hFileMap, 983071u, 0u, 0u, 0u);
                if (this.m_lpMapView == null)
                {
                    Module1.CloseHandle(this.m_hFileMap);
                    this.m_hFileMap = null;
                    result = 0;
                }
                else
                {
                    *lppCommon = this.m_lpMapView;
                    result = 1;
                }
            }
        }
        return result;
    }

    public int Open(void** lppCommon, sbyte* lpName)
    {
        int result;
        if (this.m_hFileMap != null || this.m_lpMapView != null)
        {
            result = 0;
        }
        else
        {
            this.m_hFileMap = Module1.OpenFileMappingA(983071u, 0, lpName);
            if (this.m_hFileMap == null)
            {
                result = 0;
            }
            else
            {
                this.m_lpMapView = Module1.MapViewOfFile(this.m_hFileMap, 983071u, 0u, 0u, 0u);
                if (this.m_lpMapView == null)
                {
                    Module1.CloseHandle(this.m_hFileMap);
                    this.m_hFileMap = null;
                    result = 0;
                }
                else
                {
                    *lppCommon = this.m_lpMapView;
                    result = 1;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Nulling each field makes a second call a no-op and lets the instance Create or Open again.
    /// </summary>
    public void Close()
    {
        if (this.m_lpMapView != null)
        {
            Module1.UnmapViewOfFile(this.m_lpMapView);
            this.m_lpMapView = null;
        }
        if (this.m_hFileMap != null)
        {
            Module1.CloseHandle(this.m_hFileMap);
            this.m_hFileMap = null;
        }
    }

    public void Destroy()
    {
        this.Close();
    }

    /// <summary>
    /// Writes the handle through hMut as a 32-bit int and waits with no timeout; returns 0 once
    /// owned, otherwise the last error code.
    /// </summary>
    public uint Mutex_On(void** hMut, sbyte* muname)
    {
        *(int*)hMut = Module1.CreateMutexA(0, 0, muname);
        uint result;
        if (*(int*)hMut == 0)
        {
            result = Module1.GetLastError();
        }
        else
        {
            if (Module1.WaitForSingleObject(*(int*)hMut, uint.MaxValue) == uint.MaxValue)
            {
                result = Module1.GetLastError();
            }
            else
            {
                result = 0u;
            }
        }
        return result;
    }

    /// <summary>
    /// The handle is closed only after a successful release; if release fails, the handle stays
    /// open.
    /// </summary>
    public uint Mutex_Off(void** hMut)
    {
        uint result;
        if (Module1.ReleaseMutex(*(int*)hMut) == 0)
        {
            result = Module1.GetLastError();
        }
        else
        {
            Module1.CloseHandle(*(int*)hMut);
            result = 0u;
        }
        return result;
    }

    /// <summary>
    /// Only the disposing path releases the mapping, and no finalizer is declared.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.ReleaseResources();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
}
