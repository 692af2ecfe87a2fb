/*
 * Tracks through a static flag shared by all instances whether an instance is held; disposing any
 * instance clears it, and the private constructor keeps creation inside the class.
 */
using Microsoft.VisualC;
using Solnelio.Common.AdmxReader;
using System;
using System.Collections.Concurrent;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

internal class CADMXReader : IDisposable
{
  private static bool instanceFlag = false;
  private static AdmxPolicyReader ADMXPolicyReader;

  private CADMXReader()
  {
  }

  private void ReleaseInstance()
  {
    CADMXReader.instanceFlag = false;
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
      this.ReleaseInstance();
  }

  public void Dispose()
  {
    // Passing true takes the branch that resets the shared flag.
    this.Dispose(true);
    GC.SuppressFinalize(this);
  }
}
