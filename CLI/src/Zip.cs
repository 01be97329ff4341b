// Opaque layouts of the zip and unzip state that Module1.KBoolAndZip.cs hands to the zip natives;
// unz_file_info_s is the 80-byte file record (14 four-byte fields and a 24-byte date).
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TState { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TUnzip { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct TZip { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ZipArchiveState { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ZipHandle { }
[StructLayout(LayoutKind.Sequential, Size = 80)] internal struct unz_file_info_s { }
