/*
 * Drives the CalcUpdaterAPI static entry points and inspects the internal CalcUpdater singleton
 * behind them by reflection. The singleton's _instance field is cleared before each test, and its
 * _updater field and _progressCallBack pointer field are read after the calls. Each test first
 * creates or deletes an empty wyUpdate.exe at the path built from the base directory, and Dispose
 * restores whether that file existed before. Trace output captured while a call runs is what the
 * tests treat as the updater's reports.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using wyDay.Controls;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// CalcUpdater is a singleton: each test drops the instance so it starts from a fresh one, and
    /// places or removes wyUpdate.exe at the path the code builds.
    /// </summary>
    public unsafe class CalcUpdaterTests : IDisposable
    {
        private static readonly Type s_Type = typeof(CalcUpdaterAPI).Assembly.GetType("CalcUpdater");
        /// <summary>
        /// The path is joined with a literal backslash, so where '/' is the separator this names a
        /// file whose name contains a backslash.
        /// </summary>
        private static readonly string s_WyUpdatePath = AppDomain.CurrentDomain.BaseDirectory + @"\wyUpdate.exe";
        /// <summary>
        /// Read when the test object is constructed, before any test touches the file, so Dispose
        /// can put back the earlier state.
        /// </summary>
        private readonly bool m_HadWyUpdate = File.Exists(s_WyUpdatePath);

        public CalcUpdaterTests()
        {
            // xUnit constructs the class once per test, so this reset runs before every test.
            s_Type.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public void Dispose()
        {
            SetWyUpdate(m_HadWyUpdate);
        }

        private static void SetWyUpdate(bool pPresent)
        {
            if (pPresent) File.WriteAllBytes(s_WyUpdatePath, new byte[0]);
            else File.Delete(s_WyUpdatePath);
        }

        private static object Instance()
        {
            return s_Type.GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        private static object Field(string pName)
        {
            return s_Type.GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Instance());
        }

        /// <summary>The stored progress callback, read by IL (Mono's reflection misreads pointer fields).</summary>
        private static void* Callback()
        {
            // The DynamicMethod is attached to CalcUpdater with skipVisibility true, which lets
            // its IL load the private field. It returns the pointer as an IntPtr, Invoke boxes
            // that value, and ToPointer turns it back into a void*.
            var lRead = new DynamicMethod("Callback", typeof(IntPtr), new[] { typeof(object) }, s_Type, true);
            ILGenerator lIl = lRead.GetILGenerator();
            lIl.Emit(OpCodes.Ldarg_0);
            lIl.Emit(OpCodes.Ldfld, s_Type.GetField("_progressCallBack", BindingFlags.NonPublic | BindingFlags.Instance));
            lIl.Emit(OpCodes.Ret);
            return ((IntPtr)lRead.Invoke(null, new[] { Instance() })).ToPointer();
        }

        /// <summary>What the updater said (CalcUpdater's debug output) while pAction ran.</summary>
        private static string Said(Action pAction)
        {
            var lOut = new StringWriter();
            var lListener = new TextWriterTraceListener(lOut);
            // The listener is added to Trace.Listeners, which Debug output shares, and the finally
            // block removes it even when the action throws so that later tests do not keep
            // collecting text.
            Trace.Listeners.Add(lListener);
            try { pAction(); }
            finally { Trace.Listeners.Remove(lListener); }
            return lOut.ToString();
        }

        [Fact]
        public void Update_ThroughTheApi_ReportsUpToDateOncePerCheck()
        {
            SetWyUpdate(true);
            CalcUpdaterAPI.IProgress lProgress;

            CalcUpdaterAPI.Init(@"C:\My Files\calc");
            // Only the address of this stack local matters: the tests compare it with the stored
            // pointer and never call through it.
            CalcUpdaterAPI.RegisterCallbacks(&lProgress);
            string lSaid = Said(CalcUpdaterAPI.LaunchUpdateProcess);
            CalcUpdaterAPI.InstallNow();

            Assert.Contains("BCCalc already up to date to version :", lSaid);
            Assert.False(CalcUpdaterAPI.ClosingForInstall);
            Assert.True(Callback() == &lProgress);
            // Running a second check on the same instance reports "up to date" exactly once, so
            // the earlier report is not repeated.
            Assert.Single(Regex.Matches(Said(CalcUpdaterAPI.LaunchUpdateProcess), "up to date"));
        }

        [Fact]
        public void WithoutWyUpdate_NothingStarts_AndEveryCallDoesNothing()
        {
            SetWyUpdate(false);
            CalcUpdaterAPI.IProgress lProgress;

            CalcUpdaterAPI.Init("calc");
            CalcUpdaterAPI.RegisterCallbacks(&lProgress);
            string lSaid = Said(() => { CalcUpdaterAPI.LaunchUpdateProcess(); CalcUpdaterAPI.InstallNow(); });

            // With the file absent, neither call writes anything, no updater object exists, and
            // the registered callback is not stored.
            Assert.Equal("", lSaid);
            Assert.Null(Field("_updater"));
            Assert.True(Callback() == null);
            Assert.False(CalcUpdaterAPI.ClosingForInstall);
        }

        [Fact]
        public void Callback_BeforeInitIgnored_AndEachInitClearsIt()
        {
            SetWyUpdate(true);
            CalcUpdaterAPI.IProgress lProgress;

            // The order matters: registering before Init leaves the pointer null, registering
            // after Init keeps it, and a further Init clears it again.
            CalcUpdaterAPI.RegisterCallbacks(&lProgress);
            Assert.True(Callback() == null);
            CalcUpdaterAPI.Init("");
            CalcUpdaterAPI.RegisterCallbacks(&lProgress);
            Assert.True(Callback() == &lProgress);
            CalcUpdaterAPI.Init("");
            Assert.True(Callback() == null);
        }

        /// <summary>
        /// The arguments are wrapped in double quotes unless they already carry them, and an empty
        /// string stays empty; the result is read from the backend's Arguments.
        /// </summary>
        [Theory]
        [InlineData(@"C:\My Files\calc", @"""C:\My Files\calc""")]
        [InlineData(@"""C:\My Files\calc""", @"""C:\My Files\calc""")]
        [InlineData("", "")]
        public void Init_QuotesTheArgumentsOnce(string pArguments, string pExpected)
        {
            SetWyUpdate(true);

            CalcUpdaterAPI.Init(pArguments);

            Assert.Equal(pExpected, ((AutomaticUpdaterBackend)Field("_updater")).Arguments);
        }
    }
}
