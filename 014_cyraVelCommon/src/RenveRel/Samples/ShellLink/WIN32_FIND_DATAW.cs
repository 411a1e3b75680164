/*
 * Declares the Win32 WIN32_FIND_DATAW structure in managed form, with fields in native order and
 * Unicode strings, so native calls can fill it.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

// ReSharper disable InconsistentNaming
namespace RenveRel.Samples.ShellLink
// ReSharper restore InconsistentNaming
{
    /// <summary>
    /// Contains declarations for native methods and structures.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct WIN32_FIND_DATAW
    {
        private const int MAX_PATH = 260;

        public int dwFileAttributes;

        public FILETIME ftCreationTime;
        public FILETIME ftLastAccessTime;
        public FILETIME ftLastWriteTime;

        /// <summary>
        /// The file size comes in two 32-bit halves: size = ((long)high &lt;&lt; 32) | (uint)low,
        /// so high 1 and low 0 give 4294967296 bytes.
        /// </summary>
        public int nFileSizeHigh;
        public int nFileSizeLow;

        public int dwReserved0;
        public int dwReserved1;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
        public string cFileName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string cAlternateFileName;

    }
}
