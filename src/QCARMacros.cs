/*
 * Names the native wrapper library as a compile-time constant for interop.
 */
using UnityEngine;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
internal struct QCARMacros
{
    public const string PLATFORM_DLL = "QCARWrapper";
}
