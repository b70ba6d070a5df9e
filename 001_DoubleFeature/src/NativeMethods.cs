using System;
using System.Runtime.InteropServices;

/// <summary>
/// The Windows calls TreeViewVista (ListViewVista.cs) makes when its handle is created.
/// </summary>
internal static class NativeMethods
{
    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

    [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
    public static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);
}
