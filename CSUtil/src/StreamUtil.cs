/*
 * Copies whatever remains in a stream into a byte array, reading 32 KB chunks until Read returns
 * zero or less.
 */
using System;
using System.IO;

namespace CSUtil
{
    public class StreamUtil
    {
        public static byte[] StreamToByteArray(Stream payloadInputStream)
        {
            byte[] buffer = null;
            try
            {
                var vBuffer = new byte[32768];
                var vByteStream = new MemoryStream();
                while (true)
                {
                    int bytesRead = payloadInputStream.Read(vBuffer, 0, vBuffer.Length);
                    if (bytesRead <= 0)
                    {
                        buffer = vByteStream.ToArray();
                        break;
                    }

                    // Read may return fewer bytes than the buffer holds, so only bytesRead bytes
                    // are appended.
                    vByteStream.Write(vBuffer, 0, bytesRead);
                }
            }
            catch (Exception)
            {
            }
            // Stays null if any read throws, so callers get null rather than partial data.
            return buffer;
        }
    }
}
