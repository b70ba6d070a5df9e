using System;
using System.Runtime.InteropServices;

/// <summary>
/// The Windows calls TreeViewVista (ListViewVista.cs) makes when its handle is created.
/// </summary>
internal static class NativeMethods
{
    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

    [DllImport("uxtheme.dll", CharSet = CharSet.Unicode, EntryPoint = "SetWindowTheme")]
    private static extern int SetWindowThemeNative(IntPtr hWnd, string pszSubAppName, string pszSubIdList);

    /// <summary>
    /// Where there is no theme library (Mono), the control keeps its plain look: the exception
    /// must not leave handle creation, or the next dialog shown closes at once.
    /// </summary>
    public static int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList)
    {
        try
        {
            return SetWindowThemeNative(hWnd, pszSubAppName, pszSubIdList);
        }
        catch (DllNotFoundException)
        {
            return 0;
        }
    }
}
