/*
 * Turns callbacks that identify a window by a numeric handle into method calls on the matching
 * GSOGlobeControl. Each Notify method resolves the handle through FindGlobeControlByHandle and
 * forwards its remaining arguments unchanged to one On... method of that control. When the handle
 * resolves to no control, or to a control of another type, the notification is silently dropped.
 * Native renderer, layer and terrain pointers pass straight through, so the methods that take them
 * are declared unsafe.
 */
using System;
using System.Windows.Forms;
using GSC;
using ZalveTia.Globe;

partial class Module1
{
    /// <summary>
    /// Maps a raw window handle to the WinForms control that owns it. It returns null rather than
    /// throwing when the handle belongs to no control in this process or to a control that is not a
    /// GSOGlobeControl.
    /// </summary>
    internal static GSOGlobeControl FindGlobeControlByHandle(long pWnd)
    {
        // In a 32-bit process, the IntPtr(long) constructor throws OverflowException if the value
        // does not fit in 32 bits. A 64-bit process accepts any long.
        IntPtr hWnd = new IntPtr(pWnd);
        // Control.FromHandle yields null for an unknown handle, and the as cast turns any other
        // control type into null. Callers therefore need only one null check.
        return Control.FromHandle(hWnd) as GSOGlobeControl;
    }

    /// <summary>
    /// This null-check-then-forward pattern is repeated by every Notify method below. The
    /// GSRenderer pointer is neither dereferenced nor validated here, so the receiving control
    /// decides what to do with it.
    /// </summary>
    internal static unsafe void NotifyFeatureSelected(long pWnd, GSRenderer* pRenderer)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnFeatureSelected(pRenderer);
        }
    }

    /// <summary>
    /// The mouse notifications pass the screen position through as nX and nY without converting or
    /// clamping it.
    /// </summary>
    internal static unsafe void NotifyFeatureMouseClick(long pWnd, GSRenderer* pRenderer, int nX, int nY)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnFeatureMouseClick(pRenderer, nX, nY);
        }
    }

    internal static unsafe void NotifyFeatureMouseOver(long pWnd, GSRenderer* pRenderer, int nX, int nY)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnFeatureMouseOver(pRenderer, nX, nY);
        }
    }

    internal static unsafe void NotifyFeatureMouseInto(long pWnd, GSRenderer* pRenderer, int nX, int nY)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnFeatureMouseInto(pRenderer, nX, nY);
        }
    }

    internal static unsafe void NotifyFeatureMouseOut(long pWnd, GSRenderer* pRenderer, int nX, int nY)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnFeatureMouseOut(pRenderer, nX, nY);
        }
    }

    internal static unsafe void NotifyFeatureMouseHover(long pWnd, GSRenderer* pRenderer, int nX, int nY)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnFeatureMouseHover(pRenderer, nX, nY);
        }
    }

    internal static unsafe void NotifyLayerAdded(long pWnd, GSLayer* pLayer)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnAfterLayerAdd(pLayer);
        }
    }

    /// <summary>
    /// Both the old and new positions are forwarded, so the control can tell which slots were
    /// affected by the move.
    /// </summary>
    internal static unsafe void NotifyLayerMoved(long pWnd, GSLayer* pLayer, int nOldIndex, int nNewIndex)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnAfterLayerMove(pLayer, nOldIndex, nNewIndex);
        }
    }

    /// <summary>
    /// Carries no index or layer pointer, so any information about which layer went away has to be
    /// taken from the earlier NotifyLayerRemoving call.
    /// </summary>
    internal static void NotifyLayerRemoved(long pWnd)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnAfterLayerRemove();
        }
    }

    /// <summary>
    /// Passes only the index of the layer about to be removed, with no layer pointer.
    /// </summary>
    internal static void NotifyLayerRemoving(long pWnd, int nIndex)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnBeforeLayerRemove(nIndex);
        }
    }

    internal static unsafe void NotifyTerrainAdded(long pWnd, GSTerrain* pTerrain)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnAfterTerrainAdd(pTerrain);
        }
    }

    internal static unsafe void NotifyTerrainMoved(long pWnd, GSTerrain* pTerrain, int nOldIndex, int nNewIndex)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnAfterTerrainMove(pTerrain, nOldIndex, nNewIndex);
        }
    }

    /// <summary>
    /// Terrain removal mirrors layer removal: this after-notification has no index, and the index
    /// is only carried by NotifyTerrainRemoving.
    /// </summary>
    internal static void NotifyTerrainRemoved(long pWnd)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnAfterTerrainRemove();
        }
    }

    internal static void NotifyTerrainRemoving(long pWnd, int nIndex)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnBeforeTerrainRemove(nIndex);
        }
    }

    internal static void NotifyLoadCursor(long pWnd, int nCursorID)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnLoadCursor(nCursorID);
        }
    }

    internal static void NotifyFlyOver(long pWnd, int nFlyID, int nFlyType)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnFlyOver(nFlyID, nFlyType);
        }
    }

    /// <summary>
    /// The parameter is named pEventHandle, but it goes through the same window-handle lookup as
    /// pWnd in the other methods. The same holds for the two methods that follow.
    /// </summary>
    internal static void NotifyCameraBeginMove(long pEventHandle)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pEventHandle);
        if (globeControl != null)
        {
            globeControl.OnCameraBeginMove();
        }
    }

    internal static void NotifyCameraBeginStop(long pEventHandle)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pEventHandle);
        if (globeControl != null)
        {
            globeControl.OnCameraBeginStop();
        }
    }

    internal static void NotifyBeforeSceneRender(long pEventHandle)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pEventHandle);
        if (globeControl != null)
        {
            globeControl.OnBeforeSceneRender();
        }
    }

    internal static unsafe void NotifyDrawAddFeature(long pWnd, GSRenderer* pRenderer)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnDrawAddFeature(pRenderer);
        }
    }

    /// <summary>
    /// Both the feature identifier and the custom identifier are 64-bit values, and they are
    /// forwarded as they are together with the owning layer pointer.
    /// </summary>
    internal static unsafe void NotifyAfterKeyDownDeleteFeature(long pWnd, GSLayer* pLayer, long nID, long nCustomID)
    {
        GSOGlobeControl globeControl = FindGlobeControlByHandle(pWnd);
        if (globeControl != null)
        {
            globeControl.OnAfterKeyDownDeleteFeature(pLayer, nID, nCustomID);
        }
    }
}
