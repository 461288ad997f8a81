/*
 * Checks three CSUtil helpers. StreamUtil.StreamToByteArray must return every byte of a stream
 * larger than a single read. StringUtil must map text to one byte per character and back, with
 * characters outside the code page coming back as '?'. RegistryUtil.UseNewReport must follow a
 * per-user registry value.
 */
using System.IO;
using CSUtil;
using Microsoft.Win32;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Classes in the "Registry" collection do not run in parallel with each other, which matters
    /// because this one deletes and rewrites a shared per-user key.
    /// </summary>
    [Collection("Registry")]
    public class CSUtilTests
    {
        [Fact]
        public void StreamToByteArray_ReadsPastItsBuffer()
        {
            var lData = new byte[100000];
            // The pattern repeats every 251 bytes, which is not a power of two, so a chunk that is
            // dropped or read twice shows up as a mismatch.
            for (int i = 0; i < lData.Length; i++) lData[i] = (byte)(i % 251);

            Assert.Equal(lData, StreamUtil.StreamToByteArray(new MemoryStream(lData)));
        }

        [Fact]
        public void StringUtil_RoundTripsWindows1252_AndMarksOthers()
        {
            string lText = "Caf\u00e9 \u20ac \u0416";
            byte[] lBytes = StringUtil.GetByteArrayFromString(lText);

            Assert.Equal(lText.Length, lBytes.Length);
            Assert.Equal("Caf\u00e9 \u20ac ?", StringUtil.GetStringFromByteArray(lBytes));
            // A null array gives an empty string rather than an exception.
            Assert.Equal("", StringUtil.GetStringFromByteArray(null));
        }

        [Fact]
        public void UseNewReport_OnUnlessValueIsZero()
        {
            const string lKeyPath = @"Software\BCCalcFileConverter\IA";
            // Passing false keeps DeleteSubKeyTree from throwing when the key is absent, so each
            // run starts with no key, and with no key the answer is true.
            Registry.CurrentUser.DeleteSubKeyTree(lKeyPath, false);
            try
            {
                Assert.True(RegistryUtil.UseNewReport());
                using (RegistryKey lKey = Registry.CurrentUser.CreateSubKey(lKeyPath))
                {
                    lKey.SetValue("Use New Report", "0");
                }
                Assert.False(RegistryUtil.UseNewReport());
                using (RegistryKey lKey = Registry.CurrentUser.CreateSubKey(lKeyPath))
                {
                    // Any value other than "0", such as "2", turns it back on.
                    lKey.SetValue("Use New Report", "2");
                }
                Assert.True(RegistryUtil.UseNewReport());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(lKeyPath, false);
            }
        }
    }
}
