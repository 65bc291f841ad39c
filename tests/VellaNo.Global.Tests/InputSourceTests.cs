/*
 * Checks how AllInputSources counts idle time and how WindowsHookHelper passes calls along a hook
 * chain. The idle tests either give a last input tick directly or create real input by moving the
 * pointer with an external command, then read the idle time back. The hook test installs three
 * hooks, calls along the chain, and unhooks them.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace VellaNo.Global.Tests
{
    public class InputSourceTests
    {
        [Fact]
        public void IdleTimeIsCountedFromTheLastDownTimeInEitherUnit()
        {
            var sources = new AllInputSources();
            // The last down time is 150 500 ms before the current tick count, so minutes must be 2
            // or 3 and seconds 150 to 180, which leaves room for a slow run.
            long lastDownTime = Environment.TickCount - 150500;
            Assert.InRange(sources.GetIdleTime(GlobalRepository.UserSessionTimeIn.Minutes, lastDownTime), 2, 3);
            Assert.InRange(sources.GetIdleTime(GlobalRepository.UserSessionTimeIn.Seconds, lastDownTime), 150, 180);
            // With no unit given, the count is in seconds.
            Assert.InRange(sources.GetIdleTime(lastDownTime), 150, 180);
            // A unit outside the enum gives 0 rather than throwing.
            Assert.Equal(0, sources.GetIdleTime((GlobalRepository.UserSessionTimeIn)7, lastDownTime));
        }

        private static void MoveMouse(int x, int y)
        {
            // The test fails if the pointer command exits with an error.
            using (Process move = Process.Start(new ProcessStartInfo("xdotool", "mousemove " + x + " " + y) { UseShellExecute = false }))
            {
                move.WaitForExit();
                Assert.Equal(0, move.ExitCode);
            }
        }

        [Fact]
        public void IdleTimeStartsAgainAtTheLastInput()
        {
            var sources = new AllInputSources();
            MoveMouse(40, 30);
            Thread.Sleep(2500);
            // After 2.5 seconds without input, the idle time must be at least 2 and LastInputTime
            // must have been recorded.
            int idle = sources.GetIdleTime();
            Assert.NotEqual(0, sources.LastInputTime);
            Assert.InRange(idle, 2, 30);

            MoveMouse(60, 50);
            // A new pointer move restarts the count, so the next reading is below the earlier one.
            Assert.InRange(sources.GetIdleTime(), 0, idle - 1);
        }

        [Fact]
        public void AHookPassesOnToTheOneInstalledBeforeItUntilItIsUnhooked()
        {
            const int keyboardHook = 13;
            int calledWith = 0;
            WindowsHookHelper.HookDelegate first = (code, wParam, lParam) => { calledWith = code; return (IntPtr)((int)wParam + (int)lParam); };
            WindowsHookHelper.HookDelegate second = (code, wParam, lParam) => IntPtr.Zero;
            WindowsHookHelper.HookDelegate otherKind = (code, wParam, lParam) => (IntPtr)99;

            IntPtr firstHook = WindowsHookHelper.SetWindowsHookEx(keyboardHook, first, IntPtr.Zero, 0);
            IntPtr otherHook = WindowsHookHelper.SetWindowsHookEx(keyboardHook + 1, otherKind, IntPtr.Zero, 0);
            // The newer hook of the same kind comes first in its chain, and the hook of the other
            // kind sits in a separate chain.
            IntPtr secondHook = WindowsHookHelper.SetWindowsHookEx(keyboardHook, second, IntPtr.Zero, 0);
            Assert.NotEqual(IntPtr.Zero, firstHook);
            Assert.NotEqual(firstHook, secondHook);

            // Passing on from the second hook reaches the first, which records the code and
            // returns 7 + 5 = 12; the hook of the other kind is never called.
            Assert.Equal((IntPtr)12, WindowsHookHelper.CallNextHookEx(secondHook, 5, (IntPtr)7, (IntPtr)5));
            Assert.Equal(5, calledWith);
            // The first hook ends its chain, so passing on from it returns zero.
            Assert.Equal(IntPtr.Zero, WindowsHookHelper.CallNextHookEx(firstHook, 5, (IntPtr)7, (IntPtr)5));

            Assert.NotEqual(IntPtr.Zero, WindowsHookHelper.UnhookWindowsHookEx(firstHook));
            // Unhooking succeeds only once; after that the second hook's chain ends straight away
            // and returns zero.
            Assert.Equal(IntPtr.Zero, WindowsHookHelper.UnhookWindowsHookEx(firstHook));
            Assert.Equal(IntPtr.Zero, WindowsHookHelper.CallNextHookEx(secondHook, 5, (IntPtr)7, (IntPtr)5));
            Assert.NotEqual(IntPtr.Zero, WindowsHookHelper.UnhookWindowsHookEx(secondHook));
            Assert.NotEqual(IntPtr.Zero, WindowsHookHelper.UnhookWindowsHookEx(otherHook));
            // The delegates are kept alive to the end, so none is collected while a hook still
            // refers to it.
            GC.KeepAlive(first);
            GC.KeepAlive(second);
            GC.KeepAlive(otherKind);
        }
    }
}
