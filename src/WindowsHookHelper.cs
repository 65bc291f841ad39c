using System;
using System.Runtime.InteropServices;

namespace VellaNo.Global
{
    // This class contains P/Invoke declarations for the Windows hooking functions.
    public class WindowsHookHelper
    {
        // The SetWindowsHookEx function installs an application-defined hook procedure into a hook chain. 
        // You would install a hook procedure to monitor the system for certain types of events.
        [DllImport("User32.dll",
         CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr SetWindowsHookEx(int idHook,
           HookDelegate lpfn, IntPtr hmod, int dwThreadId);
        // The UnhookWindowsHookEx function removes a hook procedure installed in a hook chain by the SetWindowsHookEx function.
        // It takes the hook id.
        [DllImport("User32.dll",
         CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr UnhookWindowsHookEx(IntPtr hHook);

        // The CallNextHookEx function passes the hook information to the next hook procedure in the current hook chain. 
        // A hook procedure can call this function either before or after processing the hook information.
        [DllImport("User32.dll",
         CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr CallNextHookEx(IntPtr hHook,
           int nCode, IntPtr wParam, IntPtr lParam);

        // A delegate for the actual hook procedure
        // that is passed to SetWindowsHookEx function.
        public delegate IntPtr HookDelegate(int code,
           IntPtr wParam, IntPtr lParam);


    } // WindowsHookHelper
}
