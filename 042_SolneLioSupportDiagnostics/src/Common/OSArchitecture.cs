namespace SolneLio.Support.Diagnostics.Common
{
    /// <summary>
    /// Architecture of the operating system (x86 or x64).
    /// </summary>
    public enum OSArchitecture
    {
        OS32Bit,
        OS64Bit
    }
}
