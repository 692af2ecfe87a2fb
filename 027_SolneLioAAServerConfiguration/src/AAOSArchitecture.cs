namespace SolneLio.AA.Server.Configuration
{
    public enum AAOSArchitecture
    {
        OS32Bit,
        OS64Bit,

        // Names the agent utilities use.
        x86 = OS32Bit,
        x64 = OS64Bit
    }
}
