// Stand-in for the native PDF engine under DordeRo (the DLLs that the DllImport-style entry points of
// SafeNativeMethods/UnsafeNativeMethods call), which cannot be had here. It is compiled into the
// DordeRo assembly. This file is the platform: its start-up, the build it reports, the handshake it
// asks of create calls, and the table of handles it hands out. The entry points are split by area:
// DocumentCalls.cs (documents and items), ConverterCalls.cs (converters), PrintProviderCalls.cs
// (print providers).
using System;
using System.Collections.Generic;
using System.Reflection;
using DordeRo.Plumbing;

namespace DordeRo.Interop
{
    /// <summary>
    /// The engine's platform: start-up, build, create-call handshake and handles.
    /// </summary>
    internal static class PdfEngine
    {
        private static bool s_Started;

        private static readonly Dictionary<IntPtr, object> s_Objects = new Dictionary<IntPtr, object>();

        private static long s_LastHandle;

        /// <summary>
        /// Starts the engine; Installer.InitializeNativePlatform calls it. Starting again does nothing.
        /// </summary>
        internal static NativeError PdfEngineInitialize()
        {
            s_Started = true;
            return NativeError.Success;
        }

        /// <summary>
        /// The engine's build: being compiled into DordeRo, it is the build of that assembly.
        /// </summary>
        internal static NativeError PdfEngineGetBuild(ref int pBuild)
        {
            pBuild = Assembly.GetExecutingAssembly().GetName().Version.Build;
            return NativeError.Success;
        }

        /// <summary>
        /// The check of every create call: the engine must be started, and the second value must be
        /// Utilities.QuizEgo of the first.
        /// </summary>
        internal static NativeError CheckCreate(int pValue, int pCheck)
        {
            if (!s_Started)
            {
                return NativeError.NotInitialized;
            }
            return pCheck == Utilities.QuizEgo(pValue) ? NativeError.Success : NativeError.AccessDenied;
        }

        /// <summary>
        /// Hands out a new handle for an engine object.
        /// </summary>
        internal static IntPtr AddObject(object pObject)
        {
            lock (s_Objects)
            {
                IntPtr lHandle = new IntPtr(++s_LastHandle);
                s_Objects.Add(lHandle, pObject);
                return lHandle;
            }
        }

        /// <summary>
        /// The object behind a handle, or null when the handle is unknown, freed or of another type.
        /// </summary>
        internal static T GetObject<T>(IntPtr pHandle) where T : class
        {
            lock (s_Objects)
            {
                object lObject;
                return s_Objects.TryGetValue(pHandle, out lObject) ? lObject as T : null;
            }
        }

        /// <summary>
        /// Frees a handle. False when it was unknown.
        /// </summary>
        internal static bool RemoveObject(IntPtr pHandle)
        {
            lock (s_Objects)
            {
                return s_Objects.Remove(pHandle);
            }
        }
    }
}
